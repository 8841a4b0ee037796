using UnityEngine;

public partial class objectcheking : MonoBehaviour {

    public bool check;
    /// <summary>
    /// This item's temps_values slot, set by the market's tap handler when it is found; Update then
    /// glides temps_values[counting] to the picked position.
    /// </summary>
    int counting;
    // Use this for initialization
    void Start () {
	    
	}
    void Update()
    {
        // Once check is set the glide repeats every frame with nothing here clearing it; after
        // arrival MoveTowards returns the target and the object stays put.
        if (check == true)
        {


            // Exactly one branch runs per frame; a random_character outside 0 to 5 leaves the
            // object where it is, and position must hold at least six entries.
            if (GameObject.Find("GameObject").GetComponent<manager>().random_character == 0)
            {

                // MoveTowards caps each step at 0.5 world units per frame, so the glide speed
                // depends on frame rate; a target 3 units away takes 6 frames.
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position = Vector2.MoveTowards(GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position, GameObject.Find("GameObject").GetComponent<manager>().position[0].gameObject.transform.position, 0.5f);
            }

            if (GameObject.Find("GameObject").GetComponent<manager>().random_character == 1)
            {

                GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position = Vector2.MoveTowards(GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position, GameObject.Find("GameObject").GetComponent<manager>().position[1].gameObject.transform.position, 0.5f);
            }
            if (GameObject.Find("GameObject").GetComponent<manager>().random_character == 2)
            {

                GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position = Vector2.MoveTowards(GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position, GameObject.Find("GameObject").GetComponent<manager>().position[2].gameObject.transform.position, 0.5f);
            }
            if (GameObject.Find("GameObject").GetComponent<manager>().random_character == 3)
            {

                GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position = Vector2.MoveTowards(GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position, GameObject.Find("GameObject").GetComponent<manager>().position[3].gameObject.transform.position, 0.5f);
            }
            if (GameObject.Find("GameObject").GetComponent<manager>().random_character == 4)
            {

                GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position = Vector2.MoveTowards(GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position, GameObject.Find("GameObject").GetComponent<manager>().position[4].gameObject.transform.position, 0.5f);
            }
            if (GameObject.Find("GameObject").GetComponent<manager>().random_character == 5)
            {

                GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position = Vector2.MoveTowards(GameObject.Find("GameObject").GetComponent<manager>().temps_values[counting].gameObject.transform.position, GameObject.Find("GameObject").GetComponent<manager>().position[5].gameObject.transform.position, 0.5f);
            }
        }
        // A found item has check set: it only glides, and a repeat tap on it counts no more.
        if (check == true)
            return;
        // Market handling runs every frame until the item is found. GetInt returns 0 when the
        // key is missing, so no handler runs until a market from 1 to 4 is saved.
        if (PlayerPrefs.GetInt("marketselected")==1)
        uiTouch(gameObject);

        if (PlayerPrefs.GetInt("marketselected")==2)
        market2_uicheck(gameObject);

        if (PlayerPrefs.GetInt("marketselected")==3) 
        market3_uicheck(gameObject);

        if (PlayerPrefs.GetInt("marketselected")==4)  
        market4_uicheck(gameObject);

    }
}
