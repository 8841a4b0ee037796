/*
 * Handles a press on a sprite and, when the sprite's tag is one of the tags listed for the level
 * stored under the PlayerPrefs key "selected", marks that sprite as found. Marking a find plays a
 * sound, makes the sprite opaque, stores it in a slot of manager.temps_values, hides the matching
 * child of manager.slidebar, sets the class fields check and counting, and raises manager.a by
 * one. When manager.a reaches the level's count, the gotonextscene coroutine starts. Levels 11 to
 * 16 reuse the tags and slidebars of lower levels and also write a lower level number back into
 * "selected" before starting the coroutine. The manager component lives on the object named
 * "GameObject" and the sound component on the object named "SoundManager"; both names are looked
 * up again each time they are used.
 */
using UnityEngine;

public partial class objectcheking : MonoBehaviour
{
    

    /// <summary>
    /// Takes the object to test and acts only if the mouse button went down this frame with the
    /// pointer inside that object's sprite. The method returns nothing; its results are all side
    /// effects on the sprite, the manager, PlayerPrefs and the fields check and counting. One call
    /// acts on at most one level block, because the level checks form an else-if chain, and within
    /// that block at most one tag branch matches, since an object has one tag.
    /// </summary>
    public void uiTouch(GameObject go)
    {

        // ScreenToWorldPoint returns a Vector3, and storing it in a Vector2 drops the z value.
        // Camera.main must resolve to a camera, or this line throws.
        Vector2 worldPoint = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // Bounds.Contains takes a Vector3, so the Vector2 is widened back with z set to 0. The hit
        // test therefore also depends on the sprite's bounds reaching z = 0, not only on x and y.
        // Example: a sprite whose bounds span x from 1 to 3 and y from 0 to 2 contains the pointer
        // at world (2, 1) only if its bounds also include z = 0. The object must have a
        // SpriteRenderer, or GetComponent returns null and reading bounds throws.
        bool checker = go.GetComponent<SpriteRenderer>().bounds.Contains(worldPoint);

        // GetMouseButtonDown(0) is true only in the frame the left button (or a primary touch
        // mapped to it) goes down. Holding the button over the sprite across several calls does
        // not repeat the find. Both the press and the containment test must hold.
        if ( Input.GetMouseButtonDown(0) && checker)
        {

            // The ad check runs first and is independent of the level chain below. After the ad is
            // shown, execution carries on into the level checks. The string "ads" equals none of
            // the one-letter tags tested there, so nothing further happens for this object.
            if (go.tag == "ads")
            {
                // FindObjectOfType searches the loaded scenes for an AdsInAppManager. If none
                // exists it returns null and this call throws, which also skips the level checks
                // for this press.
                FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();
            }

                    // PlayerPrefs.GetInt returns 0 when "selected" has never been set. The value
                    // is read again for each else-if until one matches. A value of 0, a negative
                    // value, or any value above 16 matches no block, so a press on a tagged item
                    // then has no effect beyond the ad check.
                    if (PlayerPrefs.GetInt("selected") == 1 )
        {
           

            // Level 1 accepts two tags, "a" and "p". Each tag has a fixed slot: "a" uses slot 0 of
            // temps_values and child 0 of slidebar[0], and "p" uses slot 1 and child 1.
            if ( go.tag == "a")
            {
                // The sound object is found by name on every find. If no active object named
                // "SoundManager" exists, Find returns null and the next member access throws
                // before any find state changes.
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                // The found object is recorded by slot, not appended. Finding a second object with
                // the same tag overwrites the slot, while a still rises once more.
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                // slidebar[0] belongs to level 1, and its child at the item's slot index is
                // deactivated to remove that item from the strip. The slidebar object must have at
                // least two children for the "p" branch below to work; otherwise GetChild throws.
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[0].transform.GetChild(0).gameObject.SetActive(false);

                       // check is set to true once the item has been counted. It is written here
                       // after the sound, color, slot and slidebar steps, so an exception in any
                       // of those steps leaves check unset and a unchanged.
                       check = true;

                       // counting is set to the same index used for the temps_values slot, so
                       // other code in the class can tell which slot the latest find filled. Here
                       // the value is 0 for "a".
                       counting = 0;
                // manager.a rises once for each item found: Update passes no more taps to an item
                // once its check is set, so the target counts distinct items.
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
         // The test is for equality, so gotonextscene starts only on the tap that brings a to
         // exactly the target. For level 1
         // the target is 2, one for "a" and one for "p".
         if(GameObject.Find("GameObject").GetComponent<manager>().a == 2)
          {
                   StartCoroutine(gotonextscene());
          }

            }

                  // The "p" branch of level 1 mirrors the "a" branch but fills slot 1 and hides
                  // child 1. With a starting at 0, finding "a" and then "p" takes a to 1 and then
                  // to 2, and the second find starts the coroutine.
                  if ( go.tag == "p")
            {
                        GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                        Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                // Slot 1 is the second entry of temps_values, so the array must have at least two
                // elements or this assignment throws an IndexOutOfRangeException.
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[0].transform.GetChild(1).gameObject.SetActive(false);
                        // Logs the found object's name to the Unity console. Among the tag
                        // branches, only the two "p" branches of levels 1 and 11 log anything.
                        Debug.Log(go.gameObject.name);
                        check = true;
                        counting = 1;
                      GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                        // The same target of 2 is checked in both level 1 branches. So whichever
                        // of the two items is found second triggers the scene change, regardless
                        // of the order in which they are found.
                        if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                        {
                         StartCoroutine(gotonextscene());
                        }
            }

        }

       else if (PlayerPrefs.GetInt("selected") == 2)
        {


            // Level 2 uses tags "g" and "b", slidebar[1], slots 0 and 1, and a target of 2. Here
            // counting is written before the slidebar child is hidden. The order does not change
            // the outcome, because neither step reads the other.
            if (go.tag == "g")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                // slidebar[1] is the second level's strip. Its first child is removed for "g",
                // matching slot 0 in temps_values.
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[1].transform.GetChild(0).gameObject.SetActive(false);

                    check = true;



                    // With a at 0 on entry to the level, finding "g" leaves a at 1 and does not
                    // start the coroutine. The later "b" find brings a to 2 and does.
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        StartCoroutine(gotonextscene());
                    }

                }

            // The "b" branch fills slot 1 and hides child 1 of slidebar[1]. If "b" is found first,
            // a goes to 1, and the later "g" find completes the level.
            if (go.tag == "b")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[1].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 3)
        {


            // Level 3 has three tags, "e", "h" and "j", so its target is 3. It uses slidebar[2]
            // and slots 0 to 2. The third distinct find, in any order, takes a from 2 to 3 and
            // starts the coroutine.
            if (go.tag == "e")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[2].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // A find that brings a only to 1 or 2 does nothing beyond the bookkeeping
                    // above. Example: "h" then "e" gives a values 1 then 2, with no scene change
                    // until "j" or another counted find arrives.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "h" fills slot 1 and hides child 1 of slidebar[2]. Both the temps_values array and
            // slidebar[2] must have at least two entries.
            if (go.tag == "h")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[2].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "j" fills slot 2, the third slot. So temps_values needs at least three elements for
            // level 3, and slidebar[2] needs at least three children.
            if (go.tag == "j")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[2].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 4)
        {


            // Level 4 accepts "q", "d", "p" and "k" with a target of 4, using slidebar[3] and
            // slots 0 to 3. The tag "p" also appears in level 1 but is independent here, since
            // only the block for the current "selected" value runs.
            if (go.tag == "q")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // A target of 4 equals the number of tags in this block. So all four items
                    // must be counted before gotonextscene starts. Example: starting from a = 0,
                    // the fourth find makes a equal to 4.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "d")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // In level 4, "p" fills slot 2 and hides child 2 of slidebar[3]. This differs from
            // level 1, where "p" used slot 1, because slots follow the order of tags within each
            // level block.
            if (go.tag == "p")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "k" takes slot 3, the last one for this level. temps_values must have at least four
            // elements and slidebar[3] at least four children.
            if (go.tag == "k")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 5)
        {


            // Level 5 accepts "i", "a", "g" and "l" with a target of 4, using slidebar[4] and
            // slots 0 to 3. Here "a" sits in slot 1, unlike level 1 where it used slot 0.
            if (go.tag == "i")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // With four tags and a target of 4, the level completes on the fourth counted
                    // find. Example: the finds "l", "i", "g", "a" give a values 1, 2, 3, 4, and
                    // only the last one starts the coroutine.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "a")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "g" fills slot 2 of temps_values and hides child 2 of slidebar[4].
            if (go.tag == "g")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "l" is the fourth item of level 5, filling slot 3 and hiding child 3. Its check
            // against 4 is the same as in the other three branches.
            if (go.tag == "l")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 6)
        {


            // Level 6 has five tags: "r", "c", "m", "q" and "n". Its target is 5, and it uses
            // slidebar[5] and slots 0 to 4. The fifth counted find takes a from 4 to 5 and starts
            // the coroutine.
            if (go.tag == "r")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[5].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // The equality test means that if a somehow skipped 5, for example by entering
                    // the level above 0 and passing the target on an earlier find, no later find
                    // would start the coroutine.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "c")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[5].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "m" fills slot 2 and hides child 2 of slidebar[5].
            if (go.tag == "m")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[5].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            // "q" in level 6 fills slot 3. In level 4 the same tag used slot 0, so a slot index is
            // meaningful only together with the current level.
            if (go.tag == "q")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[5].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "n" uses slot 4, the fifth slot. Level 6 therefore needs temps_values to hold at
            // least five entries and slidebar[5] to have at least five children; otherwise the
            // assignment or GetChild(4) throws.
            if (go.tag == "n")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                counting = 4;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[5].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 7)
        {


            // Level 7 accepts "k", "b", "f", "l" and "g" with a target of 5, using slidebar[6] and
            // slots 0 to 4. Each branch differs from its neighbors only in the tag, the slot and
            // the child index.
            if ( go.tag == "k")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[6].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Example for level 7: with a at 0, finds of "k", "b", "f" and "l" leave a at
                    // 4. The fifth find, "g", makes a equal to 5 and starts gotonextscene.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "b")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[6].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "f" fills slot 2 and hides child 2 of slidebar[6].
            if (go.tag == "f")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[6].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "l" fills slot 3 and hides child 3 of slidebar[6].
            if (go.tag == "l")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[6].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "g" is the fifth item of level 7 and takes slot 4, so temps_values must hold at
            // least five elements here.
            if (go.tag == "g")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                counting = 4;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[6].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 8)
        {


            // Level 8 accepts six tags: "a", "d", "m", "j", "q" and "o". Its target is 6, and it
            // uses slidebar[7] and slots 0 to 5. This is the first block in the chain that needs
            // six slots in temps_values.
            if (go.tag == "a")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[7].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // The sixth counted find takes a from 5 to 6. Finding five of the six items
                    // leaves a at 5, and the level stays open.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "d")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[7].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "m" fills slot 2 and hides child 2 of slidebar[7].
            if (go.tag == "m")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[7].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "j" fills slot 3 and hides child 3 of slidebar[7].
            if (go.tag == "j")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[7].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            // "q" fills slot 4 and hides child 4 of slidebar[7].
            if (go.tag == "q")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                counting = 4;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[7].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "o" takes slot 5, the highest slot index used anywhere in this method. So
            // temps_values must have at least six elements, and slidebar[7] at least six children,
            // for level 8 to complete without an exception.
            if (go.tag == "o")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;
                counting = 5;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[7].transform.GetChild(5).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 9)
        {


            // Level 9 accepts "i", "r", "f", "b", "h" and "c" with a target of 6, using
            // slidebar[8]. The six branches fill slots 0 to 5 of temps_values.
            if (go.tag == "i")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[8].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Level 9 completes on the sixth counted find, as in levels 8 and 10, which
                    // share the target of 6.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "r")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[8].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "f" fills slot 2 and hides child 2 of slidebar[8].
            if (go.tag == "f")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[8].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "b" fills slot 3 and hides child 3 of slidebar[8].
            if (go.tag == "b")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[8].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            if (go.tag == "h")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                counting = 4;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[8].transform.GetChild(5).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "c")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;
                counting = 5;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[8].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 10)
        {


            // Level 10 accepts "i", "a", "d", "g", "k" and "n" with a target of 6, using
            // slidebar[9] and slots 0 to 5. It is the last block that keeps "selected" unchanged
            // when the level completes.
            if (go.tag == "i")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[9].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Example: after four finds a is 4. The fifth find sets it to 5 with no scene
                    // change, and the sixth brings it to 6 and starts the coroutine.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            if (go.tag == "a")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[9].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "d" fills slot 2 and hides child 2 of slidebar[9].
            if (go.tag == "d")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[9].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "g" fills slot 3 and hides child 3 of slidebar[9].
            if (go.tag == "g")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[9].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }
            // "k" fills slot 4 and hides child 4 of slidebar[9].
            if (go.tag == "k")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                counting = 4;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[9].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

            // "n" fills slot 5, the sixth slot, and hides child 5 of slidebar[9].
            if (go.tag == "n")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;
                counting = 5;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[9].transform.GetChild(5).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    {
                        StartCoroutine(gotonextscene());
                    }
                }

        }


        else if (PlayerPrefs.GetInt("selected") == 11)
        {

            // Level 11 repeats level 1's tags, slots, slidebar[0] and target of 2. The difference
            // is that on completion it also rewrites "selected" before starting the coroutine.
            if (go.tag == "a")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[0].transform.GetChild(0).gameObject.SetActive(false);

                check = true;

                counting = 0;

                GameObject.Find("GameObject").GetComponent<manager>().a += 1;

                // Completion here follows the same rule as in level 1: the second counted find
                // brings a to exactly 2.
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                {


                    // "selected" is set to 1 only on the completing find, so earlier finds in this
                    // level leave the stored value at 11. After this call, any later read of
                    // "selected" returns 1, not 11.
                    PlayerPrefs.SetInt("selected", 1);

                    // Save writes PlayerPrefs to storage right away, so the new value of 1 does
                    // not depend on a normal application exit to persist.
                    PlayerPrefs.Save();

                    // The coroutine starts after SetInt and Save. So by the time it runs,
                    // "selected" already holds 1 in memory and in storage. The else-if chain is
                    // not re-entered in this call, so the change does not trigger level 1's block
                    // now.
                    StartCoroutine(gotonextscene());

                }

            }

            // The "p" branch of level 11 mirrors level 1's "p" branch, including the log line. It
            // adds the same write of 1 to "selected" when a reaches 2.
            if (go.tag == "p")
            {

                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[0].transform.GetChild(1).gameObject.SetActive(false);
                Debug.Log(go.gameObject.name);
                check = true;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                // Whichever of "a" or "p" is counted second runs the write and the coroutine. The
                // first find leaves a at 1 and "selected" at 11.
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


            // Level 12 reuses level 2's tags "g" and "b", slidebar[1], slots 0 and 1, and target
            // of 2. On completion it stores 2 in "selected".
            if (go.tag == "g")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[1].transform.GetChild(0).gameObject.SetActive(false);

                check = true;



                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                {

                    // The completing find writes 2, the level whose tags this block copies. It
                    // saves before the coroutine starts, as in level 11.
                    PlayerPrefs.SetInt("selected", 2);

                    PlayerPrefs.Save();
                    StartCoroutine(gotonextscene());
                }

            }

            // The "b" branch of level 12 matches level 2's "b" branch and adds the same write of 2
            // on completion.
            if (go.tag == "b")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[1].transform.GetChild(1).gameObject.SetActive(false);
                check = true;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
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


            // Level 13 reuses level 3's tags "e", "h" and "j", slidebar[2] and target of 3. It
            // stores 3 in "selected" on the third counted find.
            if (go.tag == "e")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[2].transform.GetChild(0).gameObject.SetActive(false);
                check = true;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                {

                    // Only the find that makes a equal to 3 writes the value. Example: "j", "e",
                    // "h" gives a values 1, 2, 3, and only the "h" find stores 3 and saves.
                    PlayerPrefs.SetInt("selected", 3);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());
                }
            }

            // The "h" branch is the same as the "e" branch apart from slot 1 and child 1.
            if (go.tag == "h")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[2].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                    
                    PlayerPrefs.SetInt("selected", 3);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());
                    }
                }

            // The "j" branch fills slot 2 and hides child 2 of slidebar[2]. It performs the same
            // completion step, writing 3.
            if (go.tag == "j")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[2].transform.GetChild(2).gameObject.SetActive(false);
                check = true;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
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


            // Level 14 reuses level 4's tags "q", "d", "p" and "k", slidebar[3] and target of 4.
            // It writes 4 into "selected" when the level completes.
            if (go.tag == "q")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(0).gameObject.SetActive(false);
                check = true;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                {

                    // The fourth counted find stores 4 and saves it before gotonextscene starts,
                    // so the stored level number drops from 14 to 4 at that moment.
                    PlayerPrefs.SetInt("selected", 4);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());
                }
            }

            if (go.tag == "d")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                    
                    PlayerPrefs.SetInt("selected", 4);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());
                }
                }

            // "p" fills slot 2, as it does in level 4, and it completes the level if it is the
            // fourth find.
            if (go.tag == "p")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(2).gameObject.SetActive(false);
                check = true;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                {

                    PlayerPrefs.SetInt("selected", 4);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());
                }
            }

            // "k" fills slot 3 and hides child 3 of slidebar[3]. It runs the same write of 4 on
            // completion.
            if (go.tag == "k")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[3].transform.GetChild(3).gameObject.SetActive(false);
                check = true;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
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


            // Level 15 reuses level 5's tags "i", "a", "g" and "l", slidebar[4] and target of 4.
            // On completion it stores 5, the number of the level whose content it copies.
            if (go.tag == "i")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                counting = 0;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // The target is 4, the number of tags here, not the 5 stored on completion.
                    // The stored number picks the next level block, while the target counts items.
                    // Example: the fourth find makes a equal to 4 and writes 5.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {

                    PlayerPrefs.SetInt("selected", 5);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());
                }
                }

            // "a" fills slot 1 and hides child 1 of slidebar[4], matching level 5's "a" branch.
            if (go.tag == "a")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {

                    PlayerPrefs.SetInt("selected", 5);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());

                }
                }

            // "g" fills slot 2 and hides child 2 of slidebar[4].
            if (go.tag == "g")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                counting = 2;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(2).gameObject.SetActive(false);
                check = true;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                {

                    PlayerPrefs.SetInt("selected", 5);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());

                }
                }

            // "l" fills slot 3, the last slot for this level. It runs the same completion step
            // that writes 5.
            if (go.tag == "l")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                counting = 3;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[4].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {

                    PlayerPrefs.SetInt("selected", 5);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());
                }
                }

        }

        else if (PlayerPrefs.GetInt("selected") == 16)
        {


            // Level 16 uses the same tags, slots, slidebar[0] and target of 2 as level 1 and level
            // 11. Like level 11, it writes 1 into "selected" on completion, so two different
            // stored values both lead back to level 1.
            if (go.tag == "a")
            {
                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[0].transform.GetChild(0).gameObject.SetActive(false);

                check = true;

                counting = 0;

                GameObject.Find("GameObject").GetComponent<manager>().a += 1;

                // Completion needs a to become exactly 2. Example: the "p" find first sets a to 1,
                // and the later "a" find sets it to 2, then writes 1, saves, and starts the
                // coroutine.
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                {

                    PlayerPrefs.SetInt("selected", 1);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());

                }

            }

            // The "p" branch of level 16 matches level 11's "p" branch, except that it has no log
            // line.
            if (go.tag == "p")
            {

                GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                Color spritecolor = go.GetComponent<SpriteRenderer>().color;
                spritecolor.a = 255;
                go.GetComponent<SpriteRenderer>().color = spritecolor;
                GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                GameObject.Find("GameObject").GetComponent<manager>().slidebar[0].transform.GetChild(1).gameObject.SetActive(false);
                check = true;
                counting = 1;
                GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                // Whichever of the two items is counted second runs the write of 1, the save, and
                // the coroutine, in that order.
                if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                {

                    PlayerPrefs.SetInt("selected", 1);

                    PlayerPrefs.Save();

                    StartCoroutine(gotonextscene());

                }
            }


        }

    }

    }
}
