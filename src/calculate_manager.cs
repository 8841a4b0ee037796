using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The checkout, on the object named "calculatemanager": the market's products go into the bag one
/// at a time, then the customer's notes can be collected and their total typed on the calculator.
/// </summary>
public class calculate_manager : MonoBehaviour
{
    public GameObject[] market1sprite;
    public GameObject[] market2sprite;
    public GameObject[] market3sprite;
    public GameObject[] market4sprite;
    // The customer's notes are its children.
    public GameObject customer_curency_pos;
    public int customer_cash_value;
    public int notecounter;
    public int notecounter_change;
    public bool dragingcheck;
    public bool note_click;
    public Text calculator_text;
    int product;
    int calculator_value;

    // Use this for initialization
    void Start()
    {
        notecounter = customer_curency_pos.transform.childCount;
        notecounter_change = notecounter;
        if (PlayerPrefs.GetInt("marketselected") == 1)
            market1_product();
        if (PlayerPrefs.GetInt("marketselected") == 2)
            market2_product();
        if (PlayerPrefs.GetInt("marketselected") == 3)
            market3_product();
        if (PlayerPrefs.GetInt("marketselected") == 4)
            market4_product();
    }

    public void market1_product()
    {
        showproduct(market1sprite);
    }

    public void market2_product()
    {
        showproduct(market2sprite);
    }

    public void market3_product()
    {
        showproduct(market3sprite);
    }

    public void market4_product()
    {
        showproduct(market4sprite);
    }

    void showproduct(GameObject[] sprites)
    {
        // Once every product is in the bag, the customer's notes can be collected.
        if (product == sprites.Length)
        {
            note_click = true;
            return;
        }
        sprites[product].SetActive(true);
        product++;
        dragingcheck = true;
    }

    /// <summary>
    /// A calculator key: the digit is appended to the number on the display.
    /// </summary>
    public void calculator(int digit)
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().calculator_SoundClip();
        calculator_value = calculator_value * 10 + digit;
        calculator_text.text = calculator_value.ToString();
    }

    /// <summary>
    /// The number typed must be the customer's total.
    /// </summary>
    public void check()
    {
        if (calculator_value == customer_cash_value)
        {
            Initiate.Fade("levelcomplete", Color.black, 3f);
        }
        else
        {
            Initiate.Fade("levelfailed", Color.black, 3f);
        }
    }
}
