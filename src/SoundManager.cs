/*
 * Keeps a single sound player alive across scene loads, with one method per sound effect. Each
 * method loads its clip into the object's AudioSource and plays it. Awake decides which instance
 * survives, and later copies destroy themselves at once. OnDestroy clears the static slot only for
 * the surviving instance.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	private static SoundManager instance = null;

	public AudioClip ButtonSound,product_touch,bagsound,calculate_btn,completesound,failedsound,marketsound,curencysound,bagout;

	
	void Awake ()
	{
		// A destroyed earlier instance converts to false, so a newcomer survives only when no live
		// instance exists.
		if (instance)
		{
			DestroyImmediate(gameObject);
		}
		else
		{
			DontDestroyOnLoad(gameObject);
			instance = this;
		}
	}

	// Use this for initialization
	void Start () 
	{
		DontDestroyOnLoad(gameObject);

	}

	void Update () 
	{

	}

	void OnDestroy ()
	{
		if (instance == this)
		{
			instance = null;	
		}
	}

	public void ButtonSoundClip()
	{	
		// All play methods share one AudioSource, so each call replaces the clip set before it. If
		// this object has no AudioSource, this line throws.
		GetComponent <AudioSource>().clip = ButtonSound;
		GetComponent<AudioSource>().Play();
	}
	public void product_touchSoundClip()
	{
		GetComponent <AudioSource>().clip = product_touch;
		GetComponent<AudioSource>().Play();
	}

	public void bagSoundClip()
	{
		GetComponent<AudioSource>().clip = bagsound;
		GetComponent<AudioSource>().Play();
	}

	public void calculator_SoundClip()
	{
		GetComponent<AudioSource>().clip = calculate_btn;
		GetComponent<AudioSource>().Play();
	}

	public void levelcomplete_SoundClip()
	{
		GetComponent<AudioSource>().clip = completesound;
		GetComponent<AudioSource>().Play();
	}

	public void levelfailed_SoundClip()
	{
		GetComponent<AudioSource>().clip = failedsound;
		GetComponent<AudioSource>().Play();
	}

	public void marketselected_SoundClip()
	{
		GetComponent<AudioSource>().clip = marketsound;
		GetComponent<AudioSource>().Play();
	}

	public void notes_SoundClip()
	{
		GetComponent<AudioSource>().clip = curencysound;
		GetComponent<AudioSource>().Play();
	}

	public void bagout_SoundClip()
	{
		GetComponent<AudioSource>().clip = bagout;
		GetComponent<AudioSource>().Play();
	}

}
