// Stand-in for the Unity engine (not Unity itself): the components the scripts use. Nothing is drawn
// or heard: what a player would see or hear is printed.
using System;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        /// <summary>The active camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get { return Array.Find(Object.FindObjectsOfType<Camera>(), c => c.enabled && c.tag == "MainCamera"); }
        }

        /// <summary>Screen and world points are the same here.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class SpriteRenderer : Component
    {
        public Color color = Color.white;
        /// <summary>The sprite's width and height in world units.</summary>
        public Vector2 size = new Vector2(1, 1);

        public Bounds bounds { get { return new Bounds(transform.position, size); } }
    }

    public class Collider2D : Behaviour
    {
        /// <summary>The box's width and height in world units, around the object's position.</summary>
        public Vector2 size = new Vector2(1, 1);

        public Bounds bounds { get { return new Bounds(transform.position, size); } }
    }

    public class AudioClip : Object
    {
        /// <summary>In seconds.</summary>
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        bool playing;
        float startedAt;

        /// <summary>Until Stop, until the source is disabled, or until the clip has played through.</summary>
        public bool isPlaying
        {
            get { return playing && enabled && clip != null && Time.time - startedAt < clip.length; }
        }

        public void Play()
        {
            if (!enabled || !gameObject.activeInHierarchy) return;
            playing = true;
            startedAt = Time.time;
            Console.WriteLine("sound: " + (clip != null ? clip.name : "none"));
        }

        public void Stop() { playing = false; }

        internal override void EnabledChanged() { playing = false; }
    }

    public class Animation : Behaviour
    {
        public bool Play(string animation)
        {
            Console.WriteLine("animation: " + name + " " + animation);
            return true;
        }
    }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        public static Texture2D whiteTexture { get; } = new Texture2D { name = "white" };
    }
}
