/*
 * Drives the level-complete screen. It shows one random background, records progress for the next
 * level, awards stars from the saved "playtime", plays the completion sound and shows ads. Its
 * buttons fade back to the menu, replay the level, or move on to the next one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class levelcomplete : MonoBehaviour
{
    public GameObject[] bg;
    public GameObject[] stars;
    // Start is called before the first frame update
    void Start()
    {
        FindObjectOfType<AdsInAppManager>().showBannerAd();
        foreach (var item in bg)
        {
            item.SetActive(false);
        }
        // The integer Random.Range excludes its upper bound, so one of bg[0] to bg[3] is shown.
        bg[Random.Range(0, 4)].SetActive(true);
        // For marketselected 2 and selected 3 this writes 0 to "market2level4", the entry for the
        // following level.
        PlayerPrefs.SetInt("market" + PlayerPrefs.GetInt("marketselected") + "level" + (PlayerPrefs.GetInt("selected") + 1), 0);

        PlayerPrefs.Save();
        Debug.Log(PlayerPrefs.GetFloat("playtime"));

            // Under 40 seconds gives three stars, from 40 to under 70 gives two, 70 and over gives one.
            if(PlayerPrefs.GetFloat("playtime") < 40){
                foreach(var item in stars)
                {
                    item.SetActive(false);
                }
                stars[0].SetActive(true);
                stars[1].SetActive(true);
                stars[2].SetActive(true);
            }
            else if(PlayerPrefs.GetFloat("playtime")>=40 && PlayerPrefs.GetFloat("playtime")<70)
            {
                foreach (var item in stars)
                {
                    item.SetActive(false);
                }
                // A playtime of 55 seconds lands here and shows stars 0 and 1.
                stars[0].SetActive(true);
                stars[1].SetActive(true);
            }
            else if(PlayerPrefs.GetFloat("playtime")>=70)
            {
                foreach (var item in stars)
                {
                    item.SetActive(false);
                }
                 stars[1].SetActive(true);
            }


        // Just Fading Out Sound
        StartCoroutine(soundwaiting());
        FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();

    }
    public void homeBtn()
    {
        Initiate.Fade("mainmenu", Color.black, 3.0f);
        // Just Showing Cross Promotion Icon
        GameObject.Find("CrossPromotion").GetComponent<CrossPromotion>().showCPIcon();
    }
    IEnumerator soundwaiting()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().levelcomplete_SoundClip();
        yield return new WaitForSeconds(2.3f);
        // Sets the music back to full volume once the completion sound has had 2.3 seconds to
        // play.
        GameObject.Find("MusicManager").GetComponent<AudioSource>().volume = 1;
    }
    public void replayBtn()
    {
        Initiate.Fade("maingame", Color.black, 3.0f);
    }
    public void nextBtn()
    {
        // After level 10 of market 4 the selection goes back to market 1, level 0, and is saved;
        // no scene is loaded on this path.
        if (PlayerPrefs.GetInt("marketselected") == 4 && PlayerPrefs.GetInt("selected") == 10)
        {
            PlayerPrefs.SetInt("marketselected", 1);
            PlayerPrefs.SetInt("selected", 0);
            PlayerPrefs.Save();
        }
        else
        {
            // Otherwise the selection moves up one level and maingame is loaded with it; this
            // increment is not saved here.
            PlayerPrefs.SetInt("selected", PlayerPrefs.GetInt("selected") + 1);
            Initiate.Fade("maingame", Color.black, 3.0f);
        }


    }

}
