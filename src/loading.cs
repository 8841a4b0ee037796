using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows a banner, then after four seconds fades into the game scene.
/// </summary>
public class loading : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Invoke("waiting", 4);
        FindObjectOfType<AdsInAppManager>().showBannerAd();
    }
    void waiting()
    {
        Initiate.Fade("maingame", Color.black, 3.0f);
    }
}
