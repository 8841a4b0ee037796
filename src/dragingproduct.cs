/*
 * Lets the player drag a product image onto the bag and hands the drop off to calculate_manager.
 * Dragging moves the object only while the manager's dragingcheck flag is true. Touching a
 * collider tagged "bag" plays the bag sound, hides every sprite in the list for the market stored
 * in PlayerPrefs "marketselected", clears the flag and calls that market's product method.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class dragingproduct : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public void OnBeginDrag(PointerEventData eventData)
    {
       
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (GameObject.Find("calculatemanager").GetComponent<calculate_manager>().dragingcheck)
        {
            // The pointer's screen position is assigned straight to the world position, so the
            // object tracks the pointer in screen pixels.
            transform.position = eventData.position;
        }
        

    }

    public void OnEndDrag(PointerEventData eventData)
    {
       
    }

    public void OnTriggerEnter2D(Collider2D col)
    {
        
        if (col.tag == "bag")
        {
            GameObject.Find("SoundManager").GetComponent<SoundManager>().bagSoundClip();
            // Markets 1 to 4 each have their own sprite list and product method; any other stored
            // value only plays the sound.
            if (PlayerPrefs.GetInt("marketselected")==1)
            {
                foreach (var item in GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market1sprite)
                {
                    item.SetActive(false);
                }
                // Clearing the flag before the product method runs stops this object from
                // following the pointer after the drop.
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().dragingcheck = false;
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market1_product();
            }

            if (PlayerPrefs.GetInt("marketselected") == 2)
            {
                foreach (var item in GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market2sprite)
                {
                    item.SetActive(false);
                }
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().dragingcheck = false;
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market2_product();
            }
            if (PlayerPrefs.GetInt("marketselected") == 3)
            {
                foreach (var item in GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market3sprite)
                {
                    item.SetActive(false);
                }
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().dragingcheck = false;
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market3_product();
            }
            if (PlayerPrefs.GetInt("marketselected") == 4)
            {
                foreach (var item in GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market4sprite)
                {
                    item.SetActive(false);
                }
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().dragingcheck = false;
                GameObject.Find("calculatemanager").GetComponent<calculate_manager>().market4_product();
            }



        }
    }
}
