/*
 * Marks listed items as found, level by level. On the frame a press begins, it checks whether the
 * pointer lies inside the given sprite's box, reads the level number saved under "selected" and,
 * if the sprite's tag belongs to that level, plays a sound, raises the sprite's alpha, stores it
 * in a fixed slot of the manager's temps_values, hides its entry in that level's market2_slider
 * list and sets this class's counting and check fields. The manager's a field carries the count
 * across calls. When a equals the level's item count, gotonextscene starts, and replay values 11
 * to 15 first save their base level.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class objectcheking : MonoBehaviour {
	/// <summary>
	/// Handles one tap on one item. It is called with a single item and checks only that item,
	/// so every tappable item needs its own call. The current level comes from the saved "selected"
	/// key. The item's tag picks the slot index, and the same index is used for temps_values, the
	/// list entry and counting.
	/// </summary>
	public void market2_uicheck (GameObject go) {
		// ScreenToWorldPoint returns a Vector3, and storing it in a Vector2 drops z. When it is
		// passed to Contains below, the point is widened back with z = 0, so an item's bounds must
		// include z = 0 or taps on it never register.
		Vector2 touchPos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		// This is computed before the press check, so it runs on every call, even on frames with
		// no press. Bounds is an axis-aligned box, so a tap on a transparent corner of a sprite
		// still counts as touching it. The item must have a SpriteRenderer, and that includes the
		// ad item.
		bool istouching = go.GetComponent<SpriteRenderer> ().bounds.Contains (touchPos);
		// GetMouseButtonDown is true only on the frame the button goes down, so holding the press
		// over an item does not repeat the action.
		if (Input.GetMouseButtonDown (0)) {
			//ads
			if (istouching && go.tag == "ads") {
				// This expects an AdsInAppManager in the scene. The ad check does not return, so
				// the item checks still run afterwards. They match nothing here because no
				// item branch uses the "ads" tag.
				FindObjectOfType<AdsInAppManager> ().ShowIntersitialAds ();
			}
			// "selected" picks the level. Values 1 to 10 are the ten levels, and 11 to 15 replay the
			// levels of 1 to 5. GetInt returns 0 for a missing key, and then no branch matches and
			// a tap only counts for the ad item. The chain is else-if, so at most one level's
			// branch runs per tap.
			if (istouching && PlayerPrefs.GetInt ("selected") == 1) {
				// Level 1 uses market2_slider[0] and two items: "b" goes in slot 0 and "s" in
				// slot 1. Tag comparison is an exact, case-sensitive string match.
				if (go.tag == "b") {
					// GameObject.Find searches the scene by name on every call and finds only
					// active objects. If no active object is named "SoundManager", this line fails
					// on null before the color, slot and count change, so nothing of the tap is
					// recorded. The same holds for "GameObject" on the lines below, except that by
					// then the sound and color changes have already happened.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();
					// Color is a struct, so c2 is a copy of the renderer's color. Editing c2.a
					// changes nothing on screen until the copy is written back to the renderer.
					// Red, green and blue keep their values because the whole copy goes back
					// unchanged apart from alpha.
					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					// The alpha is raised on the tapped item itself, so the item shows in place
					// where it was tapped.
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;
					// This needs an object named exactly "GameObject" carrying manager.
					// temps_values must be long enough for the highest slot used, which is index 5
					// in the six-item levels.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					// This hides the list entry for slot 0. The slider's children must be ordered to
					// match the slot indices.
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [0].transform.GetChild (0).gameObject.SetActive (false);
					// counting and check are fields of this class rather than locals, so they keep
					// their values after the call. After any find, counting holds the slot index
					// of the item found last, here 0, and check is true. Nothing in this method
					// sets check back to false.
					counting = 0;
					check = true;
					// a counts the items placed so far in the current level. The thresholds below
					// assume it starts at 0 when a level begins. For example, level 1 needs two
					// taps: a goes 0, then 1, then 2.
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					// The threshold is the item count, here 2. Because the test is equality, the
					// coroutine starts only on the tap that makes the count reach it.
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						// StartCoroutine runs gotonextscene at once up to its first yield and then
						// on later frames, tied to this component. A further tap after the level
						// is done lifts a to 3, which fails the equality test, so it does not
						// start a second copy.
						StartCoroutine (gotonextscene ());
					}
				}
				// This is the second item of level 1 and fills slot 1. It is the same sequence as
				// the first item, with index 1 in place of 0.
				if (go.tag == "s") {
					// Tap order is free because slots come from the tag, not from a. If "s" is
					// tapped first, this branch makes a = 1 and the later "b" tap reaches 2. If
					// "s" is tapped second, this branch reaches 2 and starts the coroutine.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					// temps_values[1] receives the "s" item in level 1 whatever the tap order.
					// Each manager access repeats GameObject.Find and GetComponent, so one tap in
					// this branch runs four such lookups for the manager.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [0].transform.GetChild (1).gameObject.SetActive (false);
					// No check stops an item from counting twice. A second tap on "s" writes the
					// same object into the same slot, hides the same list child again and adds 1
					// to a, so two taps on "s" alone bring a from 0 to 2 and end the level.
					counting = 1;
					check = true;
					// The count has no link to the level it belongs to. If a held 1 when level 1
					// began, this single tap would lift it to 2 and start the coroutine.
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;

					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 2) {
				// Level 2 uses market2_slider[1] and two items, "u" in slot 0 and "a" in slot 1,
				// with a threshold of 2.
				if (go.tag == "u") {
					// The sound plays again on a repeated tap of an item already found, because
					// the hidden list entry is never read back here and nothing else marks the
					// item as done.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					// For levels 1 to 10 the market2_slider index is the level number minus one,
					// here 2 - 1 = 1. Setting an already inactive child inactive again has no
					// further effect.
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [1].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					// Worked case: "u" tapped first gives a = 1 and no coroutine. The "a" tap then
					// gives a = 2 in the other branch, which starts it.
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						StartCoroutine (gotonextscene ());
					}
				}
				// "a" is also an item in levels 4, 6, 10, 12 and 14. The branch keyed on
				// "selected" keeps these apart, so an item tagged "a" only acts within the current
				// level.
				if (go.tag == "a") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					// In level 2 "a" fills slot 1, but it fills slot 0 in level 4, its replay and
					// level 10, and slot 3 in level 6. The slot of a tag is therefore read from
					// the level branch, not from the tag alone.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [1].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						StartCoroutine (gotonextscene ());
					}
				}

			} else if (istouching && PlayerPrefs.GetInt ("selected") == 3) {
				// Level 3 uses market2_slider[2] and three items, "f", "b" and "n", in slots 0 to
				// 2. The count must reach 3 before it moves on.
				if (go.tag == "f") {
					// Worked count for level 3: f, b and n in any order give a = 1, 2 and 3, and
					// whichever is tapped third starts the coroutine.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					// Only slots 0 to 2 are written in level 3. Slots above 2 keep whatever object
					// they held before, because this method never clears temps_values.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [2].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 3) {
						StartCoroutine (gotonextscene ());
					}


				}
				// "b" is also level 1's tag, but here it fills slot 1 of level 3 because only this
				// branch runs while "selected" is 3.
				if (go.tag == "b") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [2].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 3) {
						StartCoroutine (gotonextscene ());
					}
				}
				// This is the last slot of level 3, index 2, which is one less than the threshold
				// of 3.
				if (go.tag == "n") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					// GetChild(2) needs the level-3 list entry to have at least three children.
					// With fewer, GetChild throws here after temps_values[2] was already set and
					// before a is raised, so the tap is stored but not counted.
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [2].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 3) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 4) {
				// Level 4 uses market2_slider[3] and four items, "a", "g", "r" and "o", in slots
				// 0 to 3, with a threshold of 4.
				if (go.tag == "a") {
					// Tags are matched per level. A press on an item tagged only for another
					// level, such as "s", while "selected" is 4 reaches this branch but matches
					// none of a, g, r or o, and changes nothing.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					// A press on an item already found increments a again. For example, the taps
					// a, a, g, r reach 4 with "o" untouched and still start the coroutine.
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						StartCoroutine (gotonextscene ());
					}


				}
				// The "g" tag fills slot 1 here and in replay 14, slot 2 in levels 6 and 10, and
				// slot 0 in level 8.
				if (go.tag == "g") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "r") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					check = true;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (2).gameObject.SetActive (false);
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;

					// Worked count for level 4: a goes 1, 2, 3, 4 over four distinct taps. Only
					// the fourth, whichever of a, g, r and o it is, starts the coroutine.
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						StartCoroutine (gotonextscene ());
					}
				}
				// Slot 3 is the highest index for level 4, so temps_values needs at least four
				// entries here.
				if (go.tag == "o") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					// The "o" item takes slot 3 here and also in level 7, so the two levels store
					// it at the same index.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 5) {
				// Level 5 uses market2_slider[4] and five tags, "m", "d", "l", "p" and "r", in
				// temps_values slots 0 to 4. The count must reach 5.
				if (go.tag == "m") {
					// Level 5 worked count: five distinct taps lift a from 0 to 5. The fourth tap
					// leaves a at 4 and starts no coroutine, and the fifth starts it.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					// The "m" tag fills slot 0 here and in level 9, but slot 1 in level 6.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "d") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				// The "l" tag fills slot 2 in levels 5 and 8 and slot 4 in level 10.
				if (go.tag == "l") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;

					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "p") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					// market2_slider[4] must have at least five children, since this level hides
					// indices 0 to 4.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				// The "r" tag fills slot 4 here, in level 6 and in level 8, but slot 2 in level 4.
				// Only the branch for the saved level decides which.
				if (go.tag == "r") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [4] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (4).gameObject.SetActive (false);
					check = true;
					counting = 4;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 6) {
				// Level 6 uses market2_slider[5] and five items, "n", "m", "g", "a" and "r", in
				// slots 0 to 4. Its threshold of 5 is the same as levels 5 and 7.
				if (go.tag == "n") {
					// The "n" tag fills slot 0 here, slot 2 in level 3 and slot 1 in level 9.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					// market2_slider[5] is used by level 6 alone, since the replay branches use
					// only indices 0 to 4.
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [5].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					// Worked count for level 6: n, m, g, a and r in any order take a from 1 to 5,
					// and the fifth tap starts the coroutine.
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "m") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [5].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				// This fills slot 2 of level 6, the same index "g" takes in level 10.
				if (go.tag == "g") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [5].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "a") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [5].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "r") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [4] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [5].transform.GetChild (4).gameObject.SetActive (false);
					check = true;
					counting = 4;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 7) {
				// Level 7 uses market2_slider[6] and five items, "b", "d", "f", "o" and "u", in
				// slots 0 to 4, with a threshold of 5.
				if (go.tag == "b") {
					// The "b" tag fills slot 0 here and in level 1, and slot 1 in level 3.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [6].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "d") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [6].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				// The "f" tag fills slot 2 here, slot 0 in level 3 and slot 4 in level 9.
				if (go.tag == "f") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [6].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "o") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [6].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						StartCoroutine (gotonextscene ());
					}
				}
				// The "u" tag fills slot 4 here, slot 0 in level 2 and slot 5 in level 10.
				if (go.tag == "u") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [4] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [6].transform.GetChild (4).gameObject.SetActive (false);
					check = true;
					counting = 4;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						// Worked count for level 7: five distinct taps take a from 0 to 5, and the
						// coroutine starts on the fifth.
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 8) {
				// Level 8 uses market2_slider[7] and six items, "g", "c", "l", "e", "r" and "t",
				// in slots 0 to 5. The count must reach 6.
				if (go.tag == "g") {
					// Level 8 worked count: six distinct taps lift a from 0 to 6, and the sixth,
					// whichever tag it has, starts the coroutine.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [7].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}


				}
				// The "c" tag fills slot 1 here and slot 5 in level 9.
				if (go.tag == "c") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [7].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "l") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [7].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				// The "e" tag fills slot 3 here and slot 1 in level 10.
				if (go.tag == "e") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [7].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "r") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [4] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [7].transform.GetChild (4).gameObject.SetActive (false);
					check = true;
					counting = 4;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				// Slot 5 is the highest index used anywhere. temps_values and each six-item
				// slider need at least six entries for it.
				if (go.tag == "t") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [5] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [7].transform.GetChild (5).gameObject.SetActive (false);
					check = true;
					// counting reaches 5 only through the last item of a six-item level, so 5 is
					// the highest value any branch gives it.
					counting = 5;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 9) {
				// Level 9 uses market2_slider[8] and six items, "m", "n", "j", "h", "f" and "c",
				// in slots 0 to 5, with a threshold of 6.
				if (go.tag == "m") {
					// Level 9 worked count: m, n, j, h, f and c in any order take a from 1 to 6,
					// and the sixth tap starts the coroutine.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [8].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "n") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [8].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				// The "j" tag appears only in level 9, so a "j" item pressed at any other level
				// reaches that level's branch and matches nothing.
				if (go.tag == "j") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [8].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				// The "h" tag fills slot 3 both here and in level 10.
				if (go.tag == "h") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [8].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "f") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [4] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [8].transform.GetChild (4).gameObject.SetActive (false);
					check = true;
					counting = 4;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "c") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					// temps_values[5] is written only by the last item of levels 8, 9 and 10. In
					// shorter levels it keeps its earlier contents.
					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [5] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [8].transform.GetChild (5).gameObject.SetActive (false);
					check = true;
					counting = 5;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 10) {
				// Level 10 uses market2_slider[9] and six items, "a", "e", "g", "h", "l" and "u",
				// in slots 0 to 5, with a threshold of 6.
				if (go.tag == "a") {
					// Level 10 is the highest normal level. "selected" values above it only replay
					// levels 1 to 5.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [9].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "e") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [9].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "g") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [9].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "h") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [9].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "l") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [4] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [9].transform.GetChild (4).gameObject.SetActive (false);
					check = true;
					counting = 4;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
				// Worked case for level 10: after a, e, g, h and l, a is 5. This "u" tap raises it
				// to 6 and starts the coroutine from this branch.
				if (go.tag == "u") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [5] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [9].transform.GetChild (5).gameObject.SetActive (false);
					check = true;
					counting = 5;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 6) {
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 11) {
				// This log runs for every press over the item while "selected" is 11, whatever the
				// tag. Reaching here takes up to eleven GetInt reads, because each else-if reads
				// the key again. Those reads happen only when istouching is true, since it is
				// tested first and && short-circuits.
				Debug.Log ("onanan");
				// "selected" 11 replays level 1 on the same slider, market2_slider[0], with the
				// same tags and threshold. It differs only in writing "selected" back to 1 when
				// the level is done.
				if (go.tag == "b") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [0].transform.GetChild (0).gameObject.SetActive (false);
					counting = 0;
					check = true;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						// The level number is written before StartCoroutine, so gotonextscene
						// already sees "selected" as 1 when it runs up to its first yield. This
						// call does not switch to the level-1 branch, because the else-if chain
						// chose the level-11 branch before this write.
						PlayerPrefs.SetInt ("selected", 1);
						// Save writes the prefs to storage now rather than waiting for a normal
						// quit, so the new level number persists even if the app is closed during
						// the scene change.
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "s") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [0].transform.GetChild (1).gameObject.SetActive (false);
					counting = 1;
					check = true;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;

					// The second replayed item ends the level the same way as the first, so
					// whichever item of level 1 is tapped last sets "selected" to 1.
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						PlayerPrefs.SetInt ("selected", 1);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 12) {
				// "selected" 12 replays level 2 on market2_slider[1] with "u" and "a", and writes 2
				// when the count reaches 2. The rule across replays is: selected n from 11 to 15
				// uses market2_slider[n - 11] and saves n - 10.
				if (go.tag == "u") {
					// Replay 12 matches level 2 tag for tag, with "u" in slot 0 and "a" in slot 1.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [1].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						// Worked case with "selected" 12: "u" then "a" give a = 1, then a = 2, so
						// the "a" branch writes 2, saves it and starts the coroutine. A later read
						// of the key selects the normal level-2 branch, which leaves the key
						// unchanged.
						PlayerPrefs.SetInt ("selected", 2);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "a") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [1].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 2) {
						PlayerPrefs.SetInt ("selected", 2);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}

			} else if (istouching && PlayerPrefs.GetInt ("selected") == 13) {
				// "selected" 13 replays level 3 on market2_slider[2], with "f", "b" and "n" in
				// slots 0 to 2, and saves 3 when a reaches 3.
				if (go.tag == "f") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [2].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 3) {
						// Each of the three items carries the same completion block, so whichever
						// is tapped third is the one that saves and starts the coroutine.
						PlayerPrefs.SetInt ("selected", 3);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "b") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [2].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 3) {
						PlayerPrefs.SetInt ("selected", 3);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "n") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [2].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 3) {
						PlayerPrefs.SetInt ("selected", 3);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 14) {
				// "selected" 14 replays level 4 on market2_slider[3] with "a", "g", "r" and "o",
				// and saves 4 when the count reaches 4.
				if (go.tag == "a") {
					// Replay 14 matches level 4 tag for tag, with "a" in slot 0, "g" in 1, "r" in
					// 2 and "o" in 3.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						PlayerPrefs.SetInt ("selected", 4);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "g") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						PlayerPrefs.SetInt ("selected", 4);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "r") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;

					// a only ever rises here. If it already exceeded 4 when the replay began, no
					// tap makes it equal 4, so "selected" stays 14 and this branch starts no
					// coroutine.
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						PlayerPrefs.SetInt ("selected", 4);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "o") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [3].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 4) {
						PlayerPrefs.SetInt ("selected", 4);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
			} else if (istouching && PlayerPrefs.GetInt ("selected") == 15) {
				// "selected" 15 replays level 5 on market2_slider[4] with "m", "d", "l", "p" and
				// "r", and saves 5 when the count reaches 5. Beyond 15 no branch matches.
				if (go.tag == "m") {
					// Replay 15 matches level 5 tag for tag and fills slots 0 to 4 of
					// temps_values.
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [0] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (0).gameObject.SetActive (false);
					check = true;
					counting = 0;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						// Worked case: with "selected" at 15, taps on m, d, l, p and r give a = 1
						// to 5. The fifth writes 5, saves it and starts the coroutine.
						PlayerPrefs.SetInt ("selected", 5);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}


				}
				if (go.tag == "d") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [1] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (1).gameObject.SetActive (false);
					check = true;
					counting = 1;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						PlayerPrefs.SetInt ("selected", 5);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "l") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [2] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (2).gameObject.SetActive (false);
					check = true;
					counting = 2;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;

					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						PlayerPrefs.SetInt ("selected", 5);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				if (go.tag == "p") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [3] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (3).gameObject.SetActive (false);
					check = true;
					counting = 3;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						PlayerPrefs.SetInt ("selected", 5);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
				// This is the last branch of the chain. With "selected" at 15, a press on an "r"
				// item fills slot 4 and hides child 4 of market2_slider[4], just as in level 5.
				if (go.tag == "r") {
					GameObject.Find ("SoundManager").GetComponent<SoundManager> ().product_touchSoundClip ();

					Color c2 = go.GetComponent<SpriteRenderer> ().color;
					c2.a = 255.0f;
					go.GetComponent<SpriteRenderer> ().color = c2;

					GameObject.Find ("GameObject").GetComponent<manager> ().temps_values [4] = go;
					GameObject.Find ("GameObject").GetComponent<manager> ().market2_slider [4].transform.GetChild (4).gameObject.SetActive (false);
					check = true;
					counting = 4;
					GameObject.Find ("GameObject").GetComponent<manager> ().a += 1;
					// Once this saves 5, the normal level-5 branch handles the key from then on,
					// and finishing that level does not change "selected".
					if (GameObject.Find ("GameObject").GetComponent<manager> ().a == 5) {
						PlayerPrefs.SetInt ("selected", 5);
						PlayerPrefs.Save ();
						StartCoroutine (gotonextscene ());
					}
				}
			}
		}
	}

}
