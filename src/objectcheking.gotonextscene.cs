/*
 * After a 0.2-second wait, this objectcheking coroutine fades in black to the calculate scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class objectcheking : MonoBehaviour
{

    IEnumerator gotonextscene()
    {
        yield return new WaitForSeconds(0.2f);
        Initiate.Fade("calculate", Color.black, 3f);
    }
}
