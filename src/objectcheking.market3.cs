/*
 * Handles a left click on one sprite in the market scene. If the click lands inside the sprite's
 * bounds, the PlayerPrefs value "selected" picks a level, and the sprite's tag decides which item
 * of that level was found. A found item plays a touch sound, turns opaque, is stored in its slot
 * of the manager's temps_values, and has the matching child of that level's market3_slider row
 * hidden. The manager's counter a counts finds, and gotonextscene starts when a reaches the
 * level's target. Levels 11 to 15 reuse the tags, slots and rows of levels 1 to 5, and on
 * completion write the base level back into "selected".
 */
using UnityEngine;
using UnityEngine.UI;

public partial class objectcheking : MonoBehaviour
{ 
  /// <summary>
  /// Takes one candidate sprite per call and returns nothing. It acts only in the frame the left
  /// button goes down, because Input.GetMouseButtonDown is true only for that frame, so the caller
  /// must run it from per-frame code to catch clicks. go must carry a SpriteRenderer, otherwise the
  /// bounds lookup throws. Every effect lands on shared state: the manager component, the slider
  /// rows, PlayerPrefs, and the class fields counting and check.
  /// </summary>
  public void market3_uicheck(GameObject go)
    {
        // Converts the mouse's screen position to world space through the main camera. This needs
        // a camera tagged MainCamera; otherwise Camera.main is null and this line throws. Storing
        // the result in a Vector2 drops z, so the later Contains call receives the point with z
        // equal to 0.
        Vector2 mpos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // A SpriteRenderer's bounds are the axis-aligned world-space box around the sprite. A
        // rotated sprite is therefore hit-tested by its enclosing box rather than its outline, and
        // transparent pixels inside that box count as hits.
        bool contains_mouse = go.GetComponent<SpriteRenderer>().bounds.Contains(mpos);
        // Both tests must hold in the same frame. A press outside the sprite is ignored, and so is
        // hovering over it without pressing. Only button 0, the left button, is handled.
        if (Input.GetMouseButtonDown(0) && contains_mouse)
        {

            // The ads check is a separate if, not part of the level chain below, so it runs
            // whatever "selected" holds. A GameObject has exactly one tag, so a sprite tagged
            // "ads" can never also match one of the item tags further down.
            if (go.tag == "ads")
            {
                // Writes a fixed message to the console on every click on an ads sprite, before
                // the ad call runs.
                Debug.Log("ads");
                // FindObjectOfType returns the first active AdsInAppManager in the loaded scenes.
                // If there is none it returns null, and this call throws a NullReferenceException
                // that also ends the rest of this method for that click.
                FindObjectOfType<AdsInAppManager>().ShowIntersitialAds();
            }
         // PlayerPrefs.GetInt returns 0 when the key "selected" was never written. No branch
         // handles 0, negative values or values above 15, so in those cases a click only reaches
         // the ads check. The key is read again for each else-if test, and only the first matching
         // value runs, so one click acts on one level at most.
         if( PlayerPrefs.GetInt("selected") == 1)
            {
                // Level 1 has two items, tags "5" and "e". They fill temps_values slots 0 and 1
                // and hide children 0 and 1 of market3_slider[0]. The tag tests are plain ifs, but
                // a sprite has one tag, so at most one of them runs per click.
                if (go.tag == "5")
                {
                    // GameObject.Find returns null when no active object has that name. The sound,
                    // manager and slider steps in every branch assume active objects named
                    // "SoundManager" and "GameObject" exist, and they throw a
                    // NullReferenceException if either is missing.
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    // Color is a struct, so the copy in col1 has to be assigned back to the
                    // renderer for the change to show. Assigning to the .a field of the renderer's
                    // color property directly would not compile.
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    // Unity colors run from 0 to 1 per channel, and any alpha of 1 or more draws
                    // fully opaque. A faded item therefore becomes solid once it has been found.
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    // temps_values holds found items by their position in the level's list, and
                    // this tag always writes slot 0. Clicking the same sprite again writes the
                    // same object into the same slot.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    // market3_slider[0] is the row shown for level 1, and child 0 corresponds to
                    // this item's slot. Hiding it removes the item from that row. If the row has
                    // fewer children than the index, GetChild throws.
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[0].transform.GetChild(0).gameObject.SetActive(false);
                    // counting records the slot index of the latest find, and check is raised. a
                    // increments on every matching click. It lives on the shared manager rather
                    // than here, so its value carries across clicks and across every objectcheking
                    // instance that finds the same "GameObject".
                    counting = 0; check = true; GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Worked example: if a is 0 when the level starts, tapping "5" makes it 1 and
                    // nothing more happens. Tapping "e" next makes it 2, which equals level 1's
                    // target, so gotonextscene starts. The test is equality, so once a has passed
                    // 2 later taps never start the coroutine again.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    { StartCoroutine(gotonextscene()); }
                }
                // Second item of level 1. The sound, opacity and counting steps are the same as
                // for "5", but this one uses slot 1 and child 1 and sets counting to 1. Tag "e"
                // also appears in level 9, where it fills slot 0 of row 8.
                if (go.tag == "e")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    // Hiding child 1 leaves child 0 untouched, so each row child stays visible
                    // until its own item is found, in any order.
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[0].transform.GetChild(1).gameObject.SetActive(false);
                    counting = 1; check = true; GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    { StartCoroutine(gotonextscene()); }
                }



            }

            else if (PlayerPrefs.GetInt("selected") == 2 )
            {
                // Level 2 has the same two-item shape as level 1 but uses row market3_slider[1]
                // and tags "4" and "u". Its target is still 2, so the second distinct find ends
                // the level.
                if (go.tag == "4")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[1].transform.GetChild(0).gameObject.SetActive(false);
                    // In this branch check is assigned before counting, the reverse of level 1.
                    // The two are independent assignments, so their order has no effect.
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Worked example: if "u" is tapped first, a goes from 0 to 1. The later tap on
                    // "4" brings it to 2 and starts gotonextscene. The result depends only on the
                    // count, not on which item came first.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "u" recurs in levels 5, 8 and 15 with different slots. Which slot and row it
                // fills depends only on "selected", not on the tag: here it is slot 1 of row 1, in
                // level 5 slot 4 of row 4, and in level 8 slot 4 of row 7.
                if (go.tag == "u")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    // Slot 1 is the last slot level 2 uses, so temps_values needs at least two
                    // entries for this branch.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[1].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    { StartCoroutine(gotonextscene()); }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 3)
            {
                // Level 3 has three items, "7", "q" and "f", on row market3_slider[2]. Its target
                // rises to 3, so all three must be found before the coroutine starts.
                if (go.tag == "7")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    // Row 2 needs at least three children, indices 0 to 2, one for each item of
                    // this level.
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[2].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Worked example: starting from a = 0, taps on "7" and "q" bring a to 2, which
                    // is below 3, so nothing is triggered. The tap on "f" makes it 3 and starts
                    // gotonextscene. Any order of the three taps gives the same result.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    { StartCoroutine(gotonextscene()); }
                }
                // In this level "q" fills slot 1. The same tag fills slot 4 in level 6 and slot 0
                // in level 7, because the enclosing branch, not the tag, picks the slot.
                if (go.tag == "q")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[2].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "f" fills slot 2, the last of level 3, and hides child 2 of row 2. In level
                // 8 the same tag is the first item and fills slot 0 of row 7.
                if (go.tag == "f")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[2].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    // counting is set to 2 here, the highest value it takes in a three-item level.
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    { StartCoroutine(gotonextscene()); }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 4)
            {

                // Level 4 lists four items, "3", "k", "b" and "p", on row market3_slider[3], with
                // a target of 4. Each sets counting to its own slot, from 0 for "3" up to 3 for
                // "p".
                if (go.tag == "3")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    // Row 3 is addressed here and in level 14, so both levels hide the same
                    // children of the same row.
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // a must equal 4 here, one for each item. After three finds the level is still
                    // running, and the fourth find starts the coroutine.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "k" fills slot 1 in this level. In level 6 it fills slot 2 of row 5.
                if (go.tag == "k")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "b" appears only in levels 4 and 14, and both times it fills slot 2 of row
                // 3.
                if (go.tag == "b")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "p" closes level 4 with slot 3. In level 8 it is the second item and fills
                // slot 1 of row 7.
                if (go.tag == "p")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    // temps_values needs at least four slots for this level. A shorter array makes
                    // this assignment throw an IndexOutOfRangeException before the child is hidden
                    // or a is counted.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    { StartCoroutine(gotonextscene()); }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 5)
            {

                // Level 5 has five items, "8", "2", "a", "m" and "u", on row market3_slider[4],
                // with a target of 5. The next several branches share this target.
                if (go.tag == "8")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    // Slot 0 of level 5 belongs to "8". In level 7 the same tag fills slot 3 of
                    // row 6.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // With five distinct tags and a target of 5, a steps 0, 1, 2, 3, 4, 5 over
                    // five finds, and only the fifth starts gotonextscene.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "2" fills slot 1 and hides child 1 of row 4. It appears only in levels 5 and
                // 15.
                if (go.tag == "2")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "a" fills slot 2 in this level. It also occupies slot 4 in level 7 and slot
                // 0 in level 10, so the branch alone decides its slot.
                if (go.tag == "a")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "m" fills slot 3 of row 4 and appears only in levels 5 and 15.
                if (go.tag == "m")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "u" is level 5's fifth item, with slot 4 and child 4.
                if (go.tag == "u")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    // Slot 4 is the highest index the five-item levels use, so temps_values and
                    // row 4 need at least five entries each.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 6)
            {
                // Level 6 uses row market3_slider[5] with five items, "7", "v", "k", "c" and "q".
                // Its target is 5, the same as levels 5 and 7.
                if (go.tag == "7")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    // Row 5 has no mirror among levels 11 to 15; only level 6 hides its children.
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[5].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // The equality test against 5 fires on the find that makes a exactly 5. In a
                    // level with five items, that is the last distinct one.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "v" fills slot 1 of row 5 and appears in no other level.
                if (go.tag == "v")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[5].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "k" takes slot 2 here, compared with slot 1 in levels 4 and 14.
                if (go.tag == "k")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[5].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "c" fills slot 3 of row 5 and appears only in this level.
                if (go.tag == "c")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[5].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "q" is level 6's last item, with slot 4 and child 4 of row 5.
                if (go.tag == "q")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    // Writing slot 4 requires temps_values to hold at least five entries while
                    // level 6 is active.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[5].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 7)
            {
                // Level 7 uses row market3_slider[6] with items "q", "g", "1", "8" and "a", and a
                // target of 5. Here "q" comes first and fills slot 0.
                if (go.tag == "q")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    // Child 0 of row 6 is hidden for this level's first item, in the same way
                    // child 0 of each other level's row is hidden for its first.
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[6].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Worked example: after "q", "g" and "1" have been found, a is 3. "8" brings
                    // it to 4, and "a" then makes it 5 and starts gotonextscene.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "g" fills slot 1 of row 6 and appears in no other level.
                if (go.tag == "g")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[6].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "1" fills slot 2 of row 6 and appears only here.
                if (go.tag == "1")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[6].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "8" takes slot 3 in this level, while in levels 5 and 15 it takes slot 0.
                if (go.tag == "8")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[6].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "a" fills slot 4 here, the last slot of level 7.
                if (go.tag == "a")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[6].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    { StartCoroutine(gotonextscene()); }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 8)
            {
                // Level 8 uses row market3_slider[7] with six items, "f", "p", "z", "7", "u" and
                // "l", and raises the target to 6.
                if (go.tag == "f")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[7].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Six finds are needed: a must climb from 0 to 6, and only the tap that makes
                    // it exactly 6 starts gotonextscene.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "p" fills slot 1 in this level, compared with slot 3 in levels 4 and 14.
                if (go.tag == "p")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[7].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "z" fills slot 2 of row 7 and appears only in this level.
                if (go.tag == "z")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[7].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "7" fills slot 3 here. It is the first item of levels 3, 6 and 13.
                if (go.tag == "7")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[7].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "u" fills slot 4 of row 7 in this level.
                if (go.tag == "u")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[7].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "l" is level 8's sixth item, with slot 5 and child 5.
                if (go.tag == "l")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    // Slot 5 is the highest index any level uses. temps_values and rows 7 to 9
                    // need at least six entries for the six-item levels.
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[7].transform.GetChild(5).gameObject.SetActive(false);
                    check = true;
                    counting = 5;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
            }

            else if (PlayerPrefs.GetInt("selected") == 9)
            {

                // Level 9 uses row market3_slider[8] with six items, "e", "j", "o", "t", "y" and
                // "4", and a target of 6.
                if (go.tag == "e")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[8].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Worked example: five finds leave a at 5, which is not 6, so nothing starts.
                    // The sixth find, whichever item it is, makes a 6.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "j" fills slot 1 of row 8 and appears only in this level.
                if (go.tag == "j")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[8].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "o" fills slot 2 of row 8.
                if (go.tag == "o")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[8].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "t" fills slot 3 of row 8.
                if (go.tag == "t")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[8].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "y" fills slot 4 of row 8.
                if (go.tag == "y")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[8].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "4" is the last item of level 9, with slot 5. In levels 2 and 12 it is the
                // first item and fills slot 0 of row 1.
                if (go.tag == "4")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[8].transform.GetChild(5).gameObject.SetActive(false);
                    check = true;
                    counting = 5;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 10)
            {
                // Level 10 uses row market3_slider[9] with items "a", "i", "n", "s", "w" and "3",
                // and a target of 6. market3_slider needs at least ten rows for this branch.
                if (go.tag == "a")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[9].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // As in levels 8 and 9, the sixth distinct find makes a equal to 6 and starts
                    // the coroutine.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "i" fills slot 1 of row 9.
                if (go.tag == "i")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[9].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "n" fills slot 2 of row 9.
                if (go.tag == "n")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[9].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "s" fills slot 3 of row 9.
                if (go.tag == "s")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[9].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "w" fills slot 4 of row 9.
                if (go.tag == "w")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[9].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
                // Tag "3" ends level 10 with slot 5. It opens levels 4 and 14, where it fills slot
                // 0 of row 3.
                if (go.tag == "3")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[5] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[9].transform.GetChild(5).gameObject.SetActive(false);
                    check = true;
                    counting = 5;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 6)
                    { StartCoroutine(gotonextscene()); }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 11)
            {
                // Logs a fixed debug message on every click that reaches this branch. It runs
                // before any tag is checked, so clicks on sprites that are not level 11 items are
                // logged too.
                Debug.Log("onanan");
                // Levels 11 to 15 repeat levels 1 to 5: the same tags, slots, rows
                // market3_slider[0] to [4], and targets 2, 2, 3, 4 and 5. They differ only in what
                // happens when the target is reached.
                if (go.tag == "5")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[0].transform.GetChild(0).gameObject.SetActive(false);
                    counting = 0; check = true; GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // On completion, "selected" is rewritten from 11 to 1 and stored with
                    // PlayerPrefs.Save before the coroutine starts. StartCoroutine runs the
                    // coroutine body up to its first yield immediately, so writing the key first
                    // means that code already reads 1. Worked example: after "5" and "e", a is 2
                    // and "selected" becomes 1, so the next click that reaches this method takes
                    // the level 1 branch.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    { PlayerPrefs.SetInt("selected", 1); PlayerPrefs.Save(); StartCoroutine(gotonextscene()); }
                }
                // Second item of level 11, tag "e", with slot 1 and child 1 of row 0. Its
                // completion step is the same as for "5", so either item can be the one that
                // triggers the switch back to 1.
                if (go.tag == "e")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[0].transform.GetChild(1).gameObject.SetActive(false);
                    counting = 1; check = true; GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    { PlayerPrefs.SetInt("selected", 1); PlayerPrefs.Save(); StartCoroutine(gotonextscene()); }
                }



            }

            else if (PlayerPrefs.GetInt("selected") == 12)
            {
                // Level 12 mirrors level 2 on row market3_slider[1] with tags "4" and "u" and a
                // target of 2. On completion it maps "selected" back to 2.
                if (go.tag == "4")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[1].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Worked example: two finds bring a from 0 to 2. The block below then runs
                    // once, because a third click makes a 3, which no longer equals 2.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        // 12 becomes 2. SetInt alone changes the value in memory, and Save also
                        // writes it to storage so it persists after the application closes.
                        PlayerPrefs.SetInt("selected", 2); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Second item of level 12, with slot 1 and child 1 of row 1. It triggers the same
                // write of 2.
                if (go.tag == "u")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[1].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 2)
                    {
                        PlayerPrefs.SetInt("selected", 2); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 13)
            {
                // Level 13 mirrors level 3 on row market3_slider[2] with "7", "q" and "f" and a
                // target of 3. On completion it writes 3 to "selected".
                if (go.tag == "7")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[2].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // The target here is 3, not 2, because level 13 has three items like level 3.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        // 13 becomes 3 and is saved before the coroutine starts, so that code sees
                        // level 3 as selected.
                        PlayerPrefs.SetInt("selected", 3); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "q" fills slot 1 of row 2, as it does in level 3.
                if (go.tag == "q")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[2].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        PlayerPrefs.SetInt("selected", 3); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "f" fills slot 2, the last slot of level 13. Whichever of the three items is
                // found last performs the write.
                if (go.tag == "f")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[2].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 3)
                    {
                        PlayerPrefs.SetInt("selected", 3); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 14)
            {

                // Level 14 mirrors level 4 on row market3_slider[3] with "3", "k", "b" and "p" and
                // a target of 4. It writes 4 to "selected" when complete.
                if (go.tag == "3")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // Worked example: finds on "p", "3" and "b" take a to 3. The next find on "k"
                    // makes it 4 and runs the write and the coroutine start.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        // 14 becomes 4, saved before the coroutine starts.
                        PlayerPrefs.SetInt("selected", 4); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "k" fills slot 1 of row 3.
                if (go.tag == "k")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        PlayerPrefs.SetInt("selected", 4); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "b" fills slot 2 of row 3.
                if (go.tag == "b")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        PlayerPrefs.SetInt("selected", 4); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "p" fills slot 3, the last slot of level 14.
                if (go.tag == "p")
                {
                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[3].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 4)
                    {
                        PlayerPrefs.SetInt("selected", 4); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
            }
            else if (PlayerPrefs.GetInt("selected") == 15)
            {

                // Level 15 mirrors level 5 on row market3_slider[4] with "8", "2", "a", "m" and
                // "u" and a target of 5. On completion it writes 5 to "selected".
                if (go.tag == "8")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[0] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(0).gameObject.SetActive(false);
                    check = true;
                    counting = 0;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    // The coroutine only starts on the find that makes a exactly 5. Four finds
                    // leave the level running, and a sixth click would carry a past 5 without
                    // starting it again.
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        // 15 becomes 5 and is saved before gotonextscene starts, completing the
                        // mapping 11 to 1, 12 to 2, 13 to 3, 14 to 4 and 15 to 5.
                        PlayerPrefs.SetInt("selected", 5); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "2" fills slot 1 of row 4, as in level 5.
                if (go.tag == "2")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[1] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(1).gameObject.SetActive(false);
                    check = true;
                    counting = 1;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        PlayerPrefs.SetInt("selected", 5); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "a" fills slot 2 of row 4.
                if (go.tag == "a")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[2] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(2).gameObject.SetActive(false);
                    check = true;
                    counting = 2;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        PlayerPrefs.SetInt("selected", 5); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "m" fills slot 3 of row 4.
                if (go.tag == "m")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[3] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(3).gameObject.SetActive(false);
                    check = true;
                    counting = 3;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        PlayerPrefs.SetInt("selected", 5); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
                // Tag "u" fills slot 4, the last slot of level 15, and hides child 4 of row 4.
                if (go.tag == "u")
                {

                    GameObject.Find("SoundManager").GetComponent<SoundManager>().product_touchSoundClip();
                    Color col1 = go.GetComponent<SpriteRenderer>().color;
                    col1.a = 255;
                    go.GetComponent<SpriteRenderer>().color = col1;
                    GameObject.Find("GameObject").GetComponent<manager>().temps_values[4] = go;
                    GameObject.Find("GameObject").GetComponent<manager>().market3_slider[4].transform.GetChild(4).gameObject.SetActive(false);
                    check = true;
                    counting = 4;
                    GameObject.Find("GameObject").GetComponent<manager>().a += 1;
                    if (GameObject.Find("GameObject").GetComponent<manager>().a == 5)
                    {
                        // As in the other completion blocks, the rewrite of "selected" and the
                        // Save come before StartCoroutine, so the coroutine starts with 5 already
                        // stored.
                        PlayerPrefs.SetInt("selected", 5); PlayerPrefs.Save();
                        StartCoroutine(gotonextscene());
                    }
                }
            }


        } //end of mouse clik
    }//end of uicheck


}//objectcheking
