/*
 * Represents one cash note the customer hands over and counts it into calculate_manager. Start
 * adds note_rupees to customer_cash_value. Each click lowers notecounter_change and, when
 * note_click is true, plays the note sound and a tag-specific animation. The click that brings the
 * counter to exactly zero schedules removal of the notes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
public class notesvalue : MonoBehaviour
{
    public int note_rupees;
    void Start()
    {
        GameObject.Find("calculatemanager").GetComponent<calculate_manager>().customer_cash_value += note_rupees;
    }
    void Update()
    {

    }

    public void clicking()
    {
        // The counter drops on every click, even when note_click is false and nothing plays.
        GameObject.Find("calculatemanager").GetComponent<calculate_manager>().notecounter_change--;
        if (GameObject.Find("calculatemanager").GetComponent<calculate_manager>().note_click)
        {
            GameObject.Find("SoundManager").GetComponent<SoundManager>().notes_SoundClip();
            if (gameObject.tag == "cash1")
            {
                gameObject.GetComponent<Animation>().Play("c1_container");
            }
            if (gameObject.tag == "cash2")
            {
                gameObject.GetComponent<Animation>().Play("c2_container");
            }
            if (gameObject.tag == "cash5")
            {
                gameObject.GetComponent<Animation>().Play("c5_container");
            }
            if (gameObject.tag == "cash10")
            {
                gameObject.GetComponent<Animation>().Play("c10_container");
            }
            if (gameObject.tag == "cash20")
            {
                gameObject.GetComponent<Animation>().Play("c20_container");
            }
            if (gameObject.tag == "cash50")
            {
                gameObject.GetComponent<Animation>().Play("c50_container");
            }
            if (gameObject.tag == "cash100")
            {
                gameObject.GetComponent<Animation>().Play("c100_container");
            }
        }
        // Only the click that reaches zero starts the coroutine; later clicks push the counter
        // below zero and start nothing.
        if (GameObject.Find("calculatemanager").GetComponent<calculate_manager>().notecounter_change == 0)
        {
            StartCoroutine(destorynotes());

        }
    }
    IEnumerator destorynotes()
    {
        yield return new WaitForSeconds(2f);
        for (int i = 0; i < GameObject.Find("calculatemanager").GetComponent<calculate_manager>().notecounter; i++)
        {
            // Destroy takes effect at the end of the frame, so GetChild(i) still indexes the
            // original children while the loop runs.
            Destroy(GameObject.Find("calculatemanager").GetComponent<calculate_manager>().customer_curency_pos.transform.GetChild(i).gameObject);

        }
    }

}
