using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Made by Initiate.Fade. Once start is set it covers the screen in fadeColor, more opaque each frame
/// by fadeDamp per second from clear, and loads fadeScene when it is fully opaque.
/// </summary>
public class Fader : MonoBehaviour
{
	public bool start = false;
	public float fadeDamp = 0.0f;
	public string fadeScene;
	public Color fadeColor;
	float alpha = 0.0f;

	void OnGUI()
	{
		if (!start)
			return;
		GUI.color = new Color(fadeColor.r, fadeColor.g, fadeColor.b, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
	}

	void Update()
	{
		if (!start)
			return;
		alpha += fadeDamp * Time.deltaTime;
		if (alpha >= 1)
			SceneManager.LoadScene(fadeScene);
	}
}
