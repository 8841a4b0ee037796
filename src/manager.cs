using UnityEngine;

/// <summary>
/// The game scene's level state, on the object named "GameObject": the count a of items found, the
/// position found items glide to, the items found, and each market's lists of what to find.
/// </summary>
public class manager : MonoBehaviour
{
    public int a;
    public int random_character;
    public GameObject[] temps_values;
    public GameObject[] position;
    public GameObject[] slidebar;
    public GameObject[] market2_slider;
    public GameObject[] market3_slider;
    public GameObject[] market4_slider;

    // Use this for initialization
    void Start()
    {
        random_character = Random.Range(0, position.Length);
        // Shows only the list that objectcheking hides entries from: levels 11 and up replay the
        // lists of levels 1 to 5.
        int level = PlayerPrefs.GetInt("selected");
        int list = level <= 10 ? level - 1 : (level - 11) % 5;
        GameObject[][] markets = { slidebar, market2_slider, market3_slider, market4_slider };
        for (int m = 0; m < markets.Length; m++)
        {
            for (int i = 0; i < markets[m].Length; i++)
            {
                markets[m][i].SetActive(m == PlayerPrefs.GetInt("marketselected") - 1 && i == list);
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        // levelcomplete gives its stars by the seconds spent on the level.
        PlayerPrefs.SetFloat("playtime", Time.timeSinceLevelLoad);
    }
}
