/*
 * Starts a scene transition by spawning a new GameObject that carries a Fader, set up with the
 * target scene, colour and damp value.
 */
using UnityEngine;
public static class Initiate
{
	public static void Fade(string scene, Color col, float damp){	
		GameObject init = new GameObject();
		init.name = "Fader";
		init.AddComponent<Fader>();
		Fader Loader = init.GetComponent<Fader>();
		Loader.fadeDamp = damp;
		Loader.fadeScene = scene;
		Loader.fadeColor = col;
		Loader.start = true;
	}
}
