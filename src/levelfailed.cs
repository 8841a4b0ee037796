/*
 * Drives the level-failed screen. It shows one of four random backgrounds, plays the failure sound
 * before restoring the music volume, shows banner and interstitial ads, and offers home, replay
 * and more-apps buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class levelfailed : MonoBehaviour
{
    public GameObject[] bg;
    // Start is called before the first frame update
    void Start()
    {
        foreach(var item in bg)
        {
            item.SetActive(false);
        }
        // Random.Range(0, 4) yields 0 to 3, so bg needs at least four entries.
        bg[Random.Range(0, 4)].SetActive(true);
        // Fading Out Sound
        
        StartCoroutine(soundwaiting());
        FindObjectOfType<AdsInAppManager>().showBannerAd();
        FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();
    }
    public void homeBtn()
    {
        Initiate.Fade("mainmenu", Color.black, 3.0f);

        // Showing Cross Promotion Icon
        GameObject.Find("CrossPromotion").GetComponent<CrossPromotion>().showCPIcon();
    }
    IEnumerator soundwaiting()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().levelfailed_SoundClip();
        yield return new WaitForSeconds(2.5f);
        // Waits 2.5 seconds so the failure clip is heard before the music returns to full volume.
        GameObject.Find("MusicManager").GetComponent<AudioSource>().volume = 1;
    }
    public void replayBtn()
    {
        Initiate.Fade("maingame", Color.black, 3.0f);
    }
    public void more()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        FindObjectOfType<AdsInAppManager>().showMoreApps();
    }
}
