/*
 * Keeps one persistent GameObject alive across scene loads and seeds the player's saved data the
 * first time the game runs. Awake uses the static field to allow a single instance, so a copy
 * found in a later scene destroys itself at once. OnDestroy releases the field only when the owner
 * goes. Start writes the default PlayerPrefs values (level times, coins, customer and market level
 * entries and two counters) only when the marker key is absent, then saves them to disk.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

///
/// This class is used to keep objeccts alive between all scenes
///

public class GlobalGameObject : MonoBehaviour
{
    /// <summary>
    /// Holds the first surviving instance; every later GlobalGameObject is compared against it in
    /// Awake.
    /// </summary>
    private static GlobalGameObject instance = null;

    private void Awake()
    {
        // A second copy, such as the one in the first scene when that scene loads again, is
        // removed before its Start can run, so the defaults below are not seeded twice in one
        // session.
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

    void Start ()
	{
        // Check if it is the first ever game run

        if (!PlayerPrefs.HasKey("settingsDone293730"))
        {
            // Writing the marker first means later runs skip this block, so saved progress is not
            // reset to the defaults.
            PlayerPrefs.SetInt("settingsDone293730", 24179);

            

            // Save default settings:
            PlayerPrefs.SetFloat("level1time", 0.0001f);
            PlayerPrefs.SetFloat("level2time", 0.0001f);
            PlayerPrefs.SetFloat("level3time", 0.0001f);
            PlayerPrefs.SetFloat("level4time", 0.0001f);
            PlayerPrefs.SetFloat("level5time", 0.0002f);
            PlayerPrefs.SetFloat("level6time", 0.0002f);
            PlayerPrefs.SetFloat("level7time", 0.0002f);
            PlayerPrefs.SetFloat("level8time", 0.0002f);
            PlayerPrefs.SetFloat("level9time", 0.0003f);
            PlayerPrefs.SetFloat("level10time", 0.0001f);
            PlayerPrefs.SetInt("coins", 0);
        



        PlayerPrefs.SetInt("customer1", 1);
        PlayerPrefs.SetInt("customer2", 1);
        PlayerPrefs.SetInt("customer3", 1);
        PlayerPrefs.SetInt("customer4", 1);
        PlayerPrefs.SetInt("customer5", 2);
        PlayerPrefs.SetInt("customer6", 2);
        PlayerPrefs.SetInt("customer7", 2);
        PlayerPrefs.SetInt("customer8", 3);
        PlayerPrefs.SetInt("customer9", 3);
        PlayerPrefs.SetInt("customer10", 3);

            // Each market's level 1 starts at 0 and levels 2 to 10 at 1; levelcomplete writes 0
            // into the entry for the level after the one just finished, e.g. finishing selected
            // level 1 of market 1 sets market1level2 to 0.
            PlayerPrefs.SetInt("market1level1", 0);
            PlayerPrefs.SetInt("market1level2", 1);
            PlayerPrefs.SetInt("market1level3", 1);
            PlayerPrefs.SetInt("market1level4", 1);
            PlayerPrefs.SetInt("market1level5", 1);
            PlayerPrefs.SetInt("market1level6", 1);
            PlayerPrefs.SetInt("market1level7", 1);
            PlayerPrefs.SetInt("market1level8", 1);
            PlayerPrefs.SetInt("market1level9", 1);
            PlayerPrefs.SetInt("market1level10", 1);


            PlayerPrefs.SetInt("market2level1", 0);
            PlayerPrefs.SetInt("market2level2", 1);
            PlayerPrefs.SetInt("market2level3", 1);
            PlayerPrefs.SetInt("market2level4", 1);
            PlayerPrefs.SetInt("market2level5", 1);
            PlayerPrefs.SetInt("market2level6", 1);
            PlayerPrefs.SetInt("market2level7", 1);
            PlayerPrefs.SetInt("market2level8", 1);
            PlayerPrefs.SetInt("market2level9", 1);
            PlayerPrefs.SetInt("market2level10", 1);

            PlayerPrefs.SetInt("market3level1", 0);
            PlayerPrefs.SetInt("market3level2", 1);
            PlayerPrefs.SetInt("market3level3", 1);
            PlayerPrefs.SetInt("market3level4", 1);
            PlayerPrefs.SetInt("market3level5", 1);
            PlayerPrefs.SetInt("market3level6", 1);
            PlayerPrefs.SetInt("market3level7", 1);
            PlayerPrefs.SetInt("market3level8", 1);
            PlayerPrefs.SetInt("market3level9", 1);
            PlayerPrefs.SetInt("market3level10", 1);

            PlayerPrefs.SetInt("market4level1", 0);
            PlayerPrefs.SetInt("market4level2", 1);
            PlayerPrefs.SetInt("market4level3", 1);
            PlayerPrefs.SetInt("market4level4", 1);
            PlayerPrefs.SetInt("market4level5", 1);
            PlayerPrefs.SetInt("market4level6", 1);
            PlayerPrefs.SetInt("market4level7", 1);
            PlayerPrefs.SetInt("market4level8", 1);
            PlayerPrefs.SetInt("market4level9", 1);
            PlayerPrefs.SetInt("market4level10", 1);
            PlayerPrefs.SetInt("T1", 0);
            PlayerPrefs.SetInt("ct1", 0);
            // Flushes the new keys to disk right away instead of waiting for the application to
            // quit.
            PlayerPrefs.Save();

        }

        DontDestroyOnLoad(this.gameObject);
	}

    private void OnDestroy()
    {
        // Only the owning instance clears the field, so a duplicate destroyed in Awake leaves the
        // survivor's reference intact.
        if (instance == this)
            instance = null;
    }

    
}
