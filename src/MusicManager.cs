/*
 * Plays a background playlist from one persistent, single-instance object that survives scene
 * loads. Update restarts the AudioSource with the current song whenever it is not playing,
 * changeMusic steps to the next song and wraps to the first, and the two fixed-slot methods switch
 * straight to song 1 or song 0.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour
{

    private static MusicManager instance = null;
    public static MusicManager Instance
    {
        get { return instance; }
    }


    private void Awake()
    {
        if (instance)
        {
            DestroyImmediate(gameObject);
            return;
        }
        else
        {
            DontDestroyOnLoad(gameObject);
            instance = this;
        }
    }

    // Use this for initialization
    void Start()
    {
        DontDestroyOnLoad(gameObject);
    }


    public AudioClip[] songs;
    public int currentSong;


    // Update is called once per frame
    void Update()
    {
        if (GetComponent<AudioSource>().isPlaying == false)
        {
            // Wraps an index set out of range, e.g. currentSong 4 with three songs plays song 1;
            // the index is not advanced, so a finished song starts over.
            currentSong = currentSong % songs.Length;
            GetComponent<AudioSource>().clip = songs[currentSong];

            GetComponent<AudioSource>().Play();

        }
    }
    private void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }

    public void pauseMusic()
    {
        // Disabling the source stops its output until resumeMusic enables it again.
        gameObject.GetComponent<AudioSource>().enabled = false;

    }

    public void resumeMusic()
    {
        gameObject.GetComponent<AudioSource>().enabled = true;
    }

    public void changeMusic()
    {
        GetComponent<AudioSource>().Stop();

        // if theres more songs in the array, we keep playing them
        if (currentSong < songs.Length - 1)
        {
            currentSong++;
        }
        else
        {
            // With three songs, index 2 wraps back to 0 here.
            currentSong = 0;
        }



        GetComponent<AudioSource>().clip = songs[currentSong];

        GetComponent<AudioSource>().Play();

    }

    public void StopWatchSound()
    {
        GetComponent<AudioSource>().clip = songs[1];

        GetComponent<AudioSource>().Play();
    }
    public void backgroundSound()
    {
        GetComponent<AudioSource>().clip = songs[0];

        GetComponent<AudioSource>().Play();
    }


}
