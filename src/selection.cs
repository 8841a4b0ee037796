/*
 * Level-selection screen. Choosing a market stores its number in PlayerPrefs and opens the level
 * panel. The panel's lock images are refreshed every frame from per-market, per-level PlayerPrefs
 * flags. A level loads only when its lock image is hidden; the chosen level is stored before
 * fading to the loading scene. Several actions also show an interstitial through the scene's
 * AdsInAppManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class selection : MonoBehaviour {

	public GameObject levelpanel;
	public GameObject[] lockedimg;



	// Use this for initialization
	void Start () 
	{

        PlayerPrefs.SetInt("characters", 1);
        PlayerPrefs.Save();
        Debug.Log(PlayerPrefs.GetInt("characters"));
		FindObjectOfType<AdsInAppManager>().hideBannerAd();

       

	}
	
	// Update is called once per frame
	void Update () 
	{
		lockchecking();
	}

 public void marketselected(int no)
	{

		GameObject.Find("SoundManager").GetComponent<SoundManager>().marketselected_SoundClip();
		// lockchecking reads this value on the next Update, so the lock images switch to this
		// market's flags.
		PlayerPrefs.SetInt("marketselected",no);
		PlayerPrefs.Save();
		levelpanel.GetComponent<Animation>().Play("panel");
		FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();
	}


	public void btn(int level)
	{
		// level is 1-based: button 1 checks lockedimg[0]. A level of 0, or one above
		// lockedimg.Length, throws.
		if (lockedimg[level-1].activeInHierarchy == true)
		{
			Debug.Log("levellock");
		}

		// Nothing between the two checks changes the lock image, so exactly one branch runs per
		// click.
		if (lockedimg[level-1].activeInHierarchy == false)
		{
            GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
			PlayerPrefs.SetInt("selected", level);
			PlayerPrefs.Save();
			StartCoroutine(waitnewscene());
		}

		
	}
	IEnumerator waitnewscene()
	{
		yield return new WaitForSeconds(0.5f);
		levelpanel.GetComponent<Animation>().Play("panel_out");
		Initiate.Fade("loading", Color.black, 3f);
	}

	public void menu()
	{
		Initiate.Fade("mainmenu", Color.black, 3f);
		FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();
		
	}

	public void back()
	{
		levelpanel.GetComponent<Animation>().Play("panel_out");
		FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();
	}

	public void lockchecking()
	{
		for (int i = 0; i < lockedimg.Length; i++)
		{
			// Example: marketselected 2 and i 0 give the key "market2level1". An absent key reads
			// as 0 and unlocks the level; values other than 0 or 1 leave the image unchanged.
			if (PlayerPrefs.GetInt("market" + PlayerPrefs.GetInt("marketselected") + "level" + (i + 1)) == 0)
			{
				lockedimg[i].SetActive(false);
			}
			if (PlayerPrefs.GetInt("market" + PlayerPrefs.GetInt("marketselected") + "level" + (i + 1)) == 1)
			{
				lockedimg[i].SetActive(true);
			}
		}
	}
}
