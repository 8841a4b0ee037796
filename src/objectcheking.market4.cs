/*
 * Registers a left-click on a product sprite. If the click lands inside the sprite's bounds, the
 * integer stored under the PlayerPrefs key "selected" picks which set of tags is accepted. A
 * matching tag plays a touch sound, makes the sprite opaque and stores the object in
 * manager.temps_values. It also hides the matching child of a manager.market4_slider entry and
 * increments the shared counter manager.a. When that counter equals the number of tags in the
 * active set, the gotonextscene coroutine starts, and sets 11 to 15 first rewrite "selected" to 1
 * to 5 and save it. The manager and sound components are found by object name on each use, so
 * scene objects named "GameObject" and "SoundManager" must be active.
 */
using UnityEngine;

public partial class objectcheking : MonoBehaviour
{

    /// <summary>
    /// Tests one sprite against the current click and, on a hit with a tag from the active set,
    /// records it as picked. go must carry a SpriteRenderer, because both the hit test and the
    /// colour change read it through GetComponent. Nothing is returned; the effects land on the
    /// manager component, on this object's fields counting and check, on the touch sound and, when
    /// a round ends, on PlayerPrefs and the gotonextscene coroutine. A click is only seen if this
    /// runs during the frame the left button goes down.
    /// </summary>
    public void market4_uicheck(GameObject go)
    {


        // Input.mousePosition is in pixels with a z of 0, and Camera.main is the first enabled
        // camera tagged MainCamera, so a camera with that tag must exist. Storing the world point
        // in a Vector2 keeps only x and y, which is all the bounds test below compares in
        // practice; with an orthographic camera those x and y follow the cursor directly.
        Vector2 p = Camera.main.ScreenToWorldPoint(Input.mousePosition);


        // The Vector2 widens back to a Vector3 with z set to 0, and Bounds.Contains checks all
        // three axes, so a click only counts when the sprite's world bounds include z = 0.
        // Example: bounds centred at (2, 0, 0) with size (2, 2, 0) cover x from 1 to 3 and y from
        // -1 to 1, so a click at world (2.5, 0.4) hits and one at (3.2, 0.4) misses. The test runs
        // on every call, whether or not a button was pressed.
        bool hittest = go.GetComponent<SpriteRenderer>().bounds.Contains(p);




        // Both conditions must hold. GetMouseButtonDown(0) is true only in the single frame the
        // left button is pressed, so holding the button over a sprite gives one pick, not one per
        // frame. Everything below, the ad request included, is skipped on frames without a fresh
        // press or when the press falls outside the sprite.
        if (Input.GetMouseButtonDown(0) && hittest)
        {

            // The ads check sits outside the set branches and does not return, so it runs whatever
            // "selected" holds. No set branch below tests the "ads" tag, so an ad object only
            // triggers the interstitial and is never recorded or counted.
            if (go.tag == "ads")
            {
                // FindObjectOfType returns the first active AdsInAppManager it finds, or null.
                // With none in the scene, the call on null throws, and the rest of this method
                // does not run for that click.
                FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();
            }


            // set 1
            if (PlayerPrefs.GetInt("selected") == 1)
            {

                // Set 1 accepts tags "g" and "o" and ends the round when the manager counter
                // reaches 2. Every tag within a set is different, so at most one block runs per
                // click, even though the tag tests are separate if statements rather than else-if.
                // Each block keeps the same order: sound, opacity, record the object, hide its
                // marker, set counting and check, then count and test for the end of the round.
                if (go.tag == "g")
                {
                    // SoundManager is located by object name on each accepted pick, and
                    // GameObject.Find only returns active objects, so renaming or deactivating
                    // that object makes every pick throw here, before any state changes.
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    // SpriteRenderer.color hands back a Color struct by value, so the copy is
                    // changed and then assigned back; changing col alone would leave the sprite
                    // untouched.
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    // Only the alpha channel of the copy is changed; red, green and blue keep the
                    // values the sprite already had.
                    col.a = 255;
                    // The colour is written back before the manager is touched, so the sprite has
                    // already changed even if one of the later "GameObject" lookups fails.
                    go.GetComponent<SpriteRenderer>().color = col;

                    // The temps_values slot follows the tag's position within the active set, not
                    // the tag string: "g" goes to slot 0 here but to slot 1 in set 7. Picking the
                    // same tag again overwrites the slot with the newer object.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    // For sets 1 to 10, market4_slider is indexed by selected minus one, so set 1
                    // uses entry 0, and the child index equals the temps_values slot. Example:
                    // picking "o" in set 1 hides child 1 of entry 0. Hiding is one-way here;
                    // nothing in this method reactivates a child.
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[0].transform.GetChild(0).gameObject.SetActive(false);
                    // counting receives the same index as the slot and child just used, so after
                    // any pick it holds the position of the most recent pick within its set.
                    counting = 0;
                    // check is set to true by every accepted pick and is not cleared anywhere in
                    // this method.
                    check = true;

                    // The manager's a is a counter this method only increments, once per accepted
                    // pick in any set, and it is not reset here. No test stops an already-picked
                    // sprite from being counted again: tapping the same "g" sprite twice raises a
                    // by two, which is enough to end set 1.
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    // The round ends on equality, not on reaching or passing the threshold, so the
                    // coroutine starts once, as a lands on 2. A further pick that takes a to 3
                    // starts nothing. Example starting from 0: "g" makes a 1, then "o" makes it 2
                    // and starts gotonextscene.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        // StartCoroutine runs gotonextscene on this component, so it stops if this
                        // object is deactivated or destroyed before the coroutine finishes.
                        StartCoroutine(gotonextscene());
                    }
                }
                // The second tag of set 1 fills slot 1. Its block mirrors the "g" block step for
                // step apart from that index.
                if (go.tag == "o")
                {
                    // The touch sound plays for every accepted pick, including a repeat click on a
                    // sprite that is already opaque and recorded.
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    // This block and the "g" block make four separate "GameObject" searches per
                    // pick: slot write, slider hide, increment and threshold test.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    // Child 1 of entry 0 is the marker paired with "o"; entry 0 therefore needs at
                    // least two children, or GetChild throws.
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[0].transform.GetChild(1).gameObject.SetActive(false);
                    counting = 1;

                    // counting and check are independent assignments, so the order in which blocks
                    // set them has no effect on the result.
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    // Either tag can complete set 1: whichever pick takes a to 2 starts the
                    // coroutine, so the picking order does not matter.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        // Finishing set 1 starts gotonextscene without writing to PlayerPrefs, so
                        // "selected" stays at 1, unlike the matching completion in set 11.
                        StartCoroutine(gotonextscene());
                    }
                }

            }

            else if (PlayerPrefs.GetInt("selected") == 2)
            {

                // Set 2 accepts "x" and "p", uses market4_slider entry 1 and also ends at a equal
                // to 2. Its tags are separate from set 1's, so a "g" sprite clicked while set 2 is
                // active matches nothing and is not counted.
                if (go.tag == "x")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;

                    // Set 2 writes to the same temps_values slots 0 and 1 as set 1, so whichever
                    // set ran last owns those entries.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    // Entry 1 of market4_slider belongs to set 2 and to set 12; its child 0 is the
                    // marker for "x".
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[1].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        // As in set 1, finishing set 2 starts the coroutine and leaves "selected"
                        // at 2.
                        StartCoroutine(gotonextscene());
                    }
                }
                // "p" fills slot 1 in set 2 but slot 4 in set 7, because the branch that owns the
                // tag, not the tag string, chooses the slot.
                if (go.tag == "p")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;

                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    // Child 1 of entry 1 disappears when "p" is picked; a later "x" pick hides
                    // child 0 of the same entry.
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[1].transform.GetChild(1).gameObject.SetActive(false);

                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    // Two picks complete set 2. Example starting from 0: "p" gives 1, then "x"
                    // gives 2 and the coroutine starts.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            }



            else if (PlayerPrefs.GetInt("selected") == 3)
            {

                // Set 3 has three tags, "s", "h" and "5", uses market4_slider entry 2 and ends at
                // 3. Across sets 1 to 10, each threshold equals the number of tags the set
                // handles: 2, 2, 3, 4, 5, 5, 5, 6, 6, 6.
                if (go.tag == "s")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    // Entry 2, child 0, is the marker hidden when "s" is picked.
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[2].transform.GetChild(0).gameObject.SetActive(false);


                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    // Because the threshold is 3, the first two picks in this set only raise a.
                    // Starting from 0, a is 2 after two picks and nothing else happens until the
                    // third.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "h" fills slot 1 here and slot 0 in set 8.
                if (go.tag == "h")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;

                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    // Child 1 of entry 2 is hidden for "h"; the three children of this entry map
                    // one to one onto slots 0, 1 and 2.
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[2].transform.GetChild(1).gameObject.SetActive(false);


                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tags are compared as strings, so "5" is a tag name like any letter. It takes
                // slot 2 and hides child 2 of entry 2, so that entry needs at least three
                // children.
                if (go.tag == "5")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[2].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        // Picks can come in any order. Example starting from 0: "h", "5", "s" take
                        // a through 1, 2 and 3, and the coroutine starts on "s".
                        StartCoroutine(gotonextscene());
                    }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 4)
            {

                // Set 4 adds a fourth position: "1", "t", "l" and "k" fill slots 0 to 3, hide
                // children 0 to 3 of market4_slider entry 3, and end the round when a reaches 4.
                if (go.tag == "1")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    // Example starting from 0: "k" gives 1, "l" gives 2, "t" gives 3 and "1" gives
                    // 4, which starts the coroutine in this block.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // In this block the slot write and the hide call sit on adjacent lines but run in
                // the usual order, with temps_values[1] set before the marker disappears.
                if (go.tag == "t")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(1).gameObject.SetActive(false);


                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "l" takes slot 2 and child 2 of entry 3.
                if (go.tag == "l")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "k" takes the last slot of set 4, index 3, so temps_values needs at least four
                // elements, or this write throws.
                if (go.tag == "k")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;


                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(3).gameObject.SetActive(false);

                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        // Only a pick that makes a exactly 4 starts the coroutine; had a already
                        // passed 4 before the round, no pick in this set would start it.
                        StartCoroutine(gotonextscene());
                    }
                }

            }


            else if (PlayerPrefs.GetInt("selected") == 5)
            {

                // Set 5 uses five tags, "q", "f", "b", "u" and "z", on market4_slider entry 4 and
                // ends at a equal to 5.
                if (go.tag == "q")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    // Entry 4 serves both set 5 and set 15, since both branches index it directly.
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "f")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(1).gameObject.SetActive(false);


                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        // From 0, finishing set 5 takes five accepted picks; repeated taps on one
                        // sprite also count toward the five.
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "b")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "u" is slot 3, the fourth of the five positions in this set.
                if (go.tag == "u")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(3).gameObject.SetActive(false);


                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

                // "z" fills slot 4 here and in set 8, but slot 0 in set 9, because the position
                // comes from the set.
                if (go.tag == "z")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    // Slot 4 is the highest index set 5 writes, so temps_values needs five
                    // elements for this set.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(4).gameObject.SetActive(false);

                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            }


            else if (PlayerPrefs.GetInt("selected") == 6)
            {

                // Set 6 accepts "2", "4", "y", "j" and "a" on entry 5. It keeps the threshold of 5
                // used by set 5, because it also has five tags.
                if (go.tag == "2")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[5].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "4" is a tag string in slot 1; it has no numeric link to the slot or child index
                // it uses.
                if (go.tag == "4")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[5].transform.GetChild(1).gameObject.SetActive(false);

                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "y" takes slot 2 and hides child 2 of entry 5.
                if (go.tag == "y")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[5].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "j" here is slot 3; in set 9 the same tag is also slot 3, but on entry 8.
                if (go.tag == "j")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[5].transform.GetChild(3).gameObject.SetActive(false);


                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

                // "a" closes set 6 at slot 4; in set 8 the same tag takes slot 1.
                if (go.tag == "a")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[5].transform.GetChild(4).gameObject.SetActive(false);

                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 7)
            {

                // Set 7 works on entry 6 with "c", "g", "m", "n" and "p", several of which also
                // appear in other sets, and five picks end the round.
                if (go.tag == "c")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[6].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // Here "g" lands in slot 1 and hides child 1 of entry 6, while in set 1 it takes
                // slot 0 of entry 0.
                if (go.tag == "g")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[6].transform.GetChild(1).gameObject.SetActive(false);

                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "m" takes slot 2; entry 6 needs five children for every tag in this set to hide
                // a marker.
                if (go.tag == "m")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[6].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "n" is slot 3, hiding child 3 of entry 6.
                if (go.tag == "n")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[6].transform.GetChild(3).gameObject.SetActive(false);


                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

                // "p" ends the set at slot 4. A "p" sprite counts in set 2 as slot 1 and here as
                // slot 4, depending on "selected".
                if (go.tag == "p")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[6].transform.GetChild(4).gameObject.SetActive(false);

                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 8)
            {

                // Set 8 is the first set with six tags, "h", "a", "f", "t", "z" and "1", on
                // market4_slider entry 7, and its round ends at a equal to 6.
                if (go.tag == "h")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[7].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "a" is slot 1 here; each slot from 0 to 5 in this set has exactly one tag.
                if (go.tag == "a")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[7].transform.GetChild(1).gameObject.SetActive(false);

                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "f" takes slot 2 in this set, slot 1 in set 5 and slot 0 in set 10.
                if (go.tag == "f")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[7].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "t" is slot 3, hiding child 3 of entry 7.
                if (go.tag == "t")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[7].transform.GetChild(3).gameObject.SetActive(false);


                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "z" is slot 4, as it is in set 5, but the hidden marker belongs to entry 7, not
                // entry 4.
                if (go.tag == "z")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[7].transform.GetChild(4).gameObject.SetActive(false);

                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

                // "1" occupies slot 5, the highest index written in this method, so temps_values
                // needs six elements and entry 7 needs six children for set 8 to complete.
                if (go.tag == "1")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[7].transform.GetChild(5).gameObject.SetActive(false);

                    check = true;
                    counting = 5;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        // Example starting from 0: six distinct picks take a through 1 to 6, and
                        // only the sixth starts the coroutine.
                        StartCoroutine(gotonextscene());
                    }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 9)
            {

                // Set 9 works on entry 8 with "z", "3", "b", "j", "1" and "5", and six picks end
                // the round.
                if (go.tag == "z")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[8].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "3" is slot 1; like the other digit tags it is matched as text.
                if (go.tag == "3")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[8].transform.GetChild(1).gameObject.SetActive(false);

                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "b" takes slot 2 here and in set 5, but on entries 8 and 4 respectively.
                if (go.tag == "b")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[8].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "j")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[8].transform.GetChild(3).gameObject.SetActive(false);


                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "1" is slot 4 in set 9, slot 0 in set 4 and slot 5 in set 8.
                if (go.tag == "1")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[8].transform.GetChild(4).gameObject.SetActive(false);

                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

                // "5" is the sixth position in set 9, slot 5, even though it is the third in set
                // 3.
                if (go.tag == "5")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[8].transform.GetChild(5).gameObject.SetActive(false);

                    check = true;
                    counting = 5;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 10)
            {

                // Set 10 is the last set that does not rewrite "selected": "f", "k", "r", "v", "d"
                // and "o" on entry 9, with six picks ending the round. market4_slider needs at
                // least ten entries for every one of sets 1 to 10 to work.
                if (go.tag == "f")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[9].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "k" is slot 1 here and slot 3 in set 4.
                if (go.tag == "k")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[9].transform.GetChild(1).gameObject.SetActive(false);

                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "r" appears only in this set and takes slot 2.
                if (go.tag == "r")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[9].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "v" appears only in this set and takes slot 3.
                if (go.tag == "v")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[9].transform.GetChild(3).gameObject.SetActive(false);


                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "d" appears only in this set and takes slot 4, hiding child 4 of entry 9.
                if (go.tag == "d")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[9].transform.GetChild(4).gameObject.SetActive(false);

                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
                // "o" is slot 5 here but slot 1 in sets 1 and 11, so the same sprite tag feeds
                // different positions depending on "selected".
                if (go.tag == "o")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[9].transform.GetChild(5).gameObject.SetActive(false);

                    check = true;
                    counting = 5;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 11)
            {

                // Sets 11 to 15 repeat sets 1 to 5 in tags, slots, slider entries (selected minus
                // eleven) and thresholds, and differ only in what happens when the round ends. Set
                // 11 mirrors set 1, with "g" and "o" on entry 0 ending at a equal to 2.
                if (go.tag == "g")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    // Entry 0 is shared with set 1, so both sets hide the same markers.
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[0].transform.GetChild(0).gameObject.SetActive(false);
                    counting = 0;
                    check = true;

                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        // Before the coroutine starts, "selected" changes from 11 to 1 and is
                        // written out with Save, so later calls read 1 and take the set 1 branch.
                        // Example: with "selected" at 11, picks "o" then "g" bring a to 2,
                        // "selected" becomes 1, then gotonextscene runs.
                        PlayerPrefs.SetInt("selected", 1);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "o")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[0].transform.GetChild(1).gameObject.SetActive(false);
                    counting = 1;

                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    // The completion check is the same as in set 1; only the PlayerPrefs write
                    // that follows differs.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        PlayerPrefs.SetInt("selected", 1);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 12)
            {

                // Set 12 mirrors set 2: "x" and "p" on entry 1, with two picks ending the round.
                if (go.tag == "x")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;

                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[1].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        // On completion set 12 falls back to 2; for sets 11 to 15 the stored value
                        // becomes selected minus ten.
                        PlayerPrefs.SetInt("selected", 2);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "p")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;

                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[1].transform.GetChild(1).gameObject.SetActive(false);

                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        PlayerPrefs.SetInt("selected", 2);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 13)
            {

                // Set 13 mirrors set 3 on entry 2, with three picks ending the round.
                if (go.tag == "s")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[2].transform.GetChild(0).gameObject.SetActive(false);


                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        // Completing set 13 stores 3 and saves it before gotonextscene starts.
                        PlayerPrefs.SetInt("selected", 3);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "h")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;

                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[2].transform.GetChild(1).gameObject.SetActive(false);


                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        PlayerPrefs.SetInt("selected", 3);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "5")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[2].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        PlayerPrefs.SetInt("selected", 3);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 14)
            {

                // Set 14 mirrors set 4 on entry 3, with four picks ending the round.
                if (go.tag == "1")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        // Completing set 14 stores 4, so later calls use the set 4 branch.
                        PlayerPrefs.SetInt("selected", 4);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "t")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(1).gameObject.SetActive(false);


                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        PlayerPrefs.SetInt("selected", 4);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "l")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        PlayerPrefs.SetInt("selected", 4);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "k")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;


                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[3].transform.GetChild(3).gameObject.SetActive(false);

                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        PlayerPrefs.SetInt("selected", 4);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }

            }



            else if (PlayerPrefs.GetInt("selected") == 15)
            {

                // Set 15 mirrors set 5 on entry 4, with five picks ending the round. A stored 0,
                // which GetInt returns when the key was never set, or any value above 15 matches
                // no branch, so clicks then only reach the ads check.
                if (go.tag == "q")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        // PlayerPrefs is written only in these completing blocks, so an unfinished
                        // round leaves "selected" at 15.
                        PlayerPrefs.SetInt("selected", 5);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "f")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(1).gameObject.SetActive(false);


                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        PlayerPrefs.SetInt("selected", 5);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "b")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(2).gameObject.SetActive(false);


                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        PlayerPrefs.SetInt("selected", 5);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                if (go.tag == "u")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(3).gameObject.SetActive(false);


                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        PlayerPrefs.SetInt("selected", 5);
                        PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }

                if (go.tag == "z")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col = go.GetComponent<SpriteRenderer>().color;
                    col.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;

                    GameObject.Find("GameObject").GetComponent<manager>().market4_slider[4].transform.GetChild(4).gameObject.SetActive(false);

                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a++;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        PlayerPrefs.SetInt("selected", 5);
                        PlayerPrefs.Save();
                        // The last completing block follows the same order as the others: store 5,
                        // save, then start the coroutine, so the new value is already stored when
                        // gotonextscene begins.
                        StartCoroutine(gotonextscene());
                    }
                }
            }
        }
    }
}
