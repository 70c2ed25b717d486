// Stand-in for Unity's engine, not Unity: time, input, screen, application, logging, camera, 2D physics
// types, audio, animation, particles and rendering. Audio, animation, particles and rendering only keep
// their state (the clip played, a parameter set, a colour); nothing is heard or drawn.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float deltaTime { get; internal set; }
        public static float realtimeSinceStartup => Engine.realTime;
    }

    public enum KeyCode { None, Space, LeftControl, Escape, Home, Mouse0 }


    public struct Touch
    {
        public Vector2 position;
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> next = new HashSet<KeyCode>();
        public static Vector3 mousePosition;
        /// <summary>
        /// No touches are ever reported in this stub; Unity reports the touches on the screen.
        /// GetTouch ignores its index and gives a touch at the mouse position, where Unity returns
        /// that finger's touch.
        /// </summary>
        public static int touchCount => 0;
        public static Touch GetTouch(int index) => new Touch { position = mousePosition };
        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);

        /// <summary>Holds a key during the next frame: down and held then, up in the frame after.</summary>
        public static void Press(KeyCode key) => next.Add(key);

        internal static void BeginFrame()
        {
            up.Clear();
            foreach (KeyCode k in held) if (!next.Contains(k)) up.Add(k);
            down.Clear();
            foreach (KeyCode k in next) if (!held.Contains(k)) down.Add(k);
            held.Clear();
            held.UnionWith(next);
            next.Clear();
        }

        internal static void Clear() { held.Clear(); down.Clear(); up.Clear(); next.Clear(); mousePosition = Vector3.zero; }
    }

    public static class Screen
    {
        /// <summary>
        /// The size is fixed at 1920 by 1080 in this stub; Unity gives the size of the current
        /// window or screen.
        /// </summary>
        public static int width => 1920;
        public static int height => 1080;
    }

    public static class Application
    {
        // The folder exists once asked for, as on a device.
        public static string persistentDataPath => Directory.CreateDirectory(
            Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH") is string path && path.Length > 0 ? path
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "ninja-game")).FullName;

        public static void Quit()
        {
            Engine.Output("quit");
            Engine.QuitRequested = true;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.Output(message?.ToString() ?? "Null");
    }

    public static class SystemInfo
    {
        /// <summary>
        /// Always "PC" in this stub; Unity reports the device's model.
        /// </summary>
        public static string deviceModel => "PC";
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();

        // An orthographic camera over the whole screen.
        float UnitsPerPixel => 2 * orthographicSize / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (p.x - Screen.width / 2f) * UnitsPerPixel, c.y + (p.y - Screen.height / 2f) * UnitsPerPixel, p.z + c.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) / UnitsPerPixel + Screen.width / 2f, (p.y - c.y) / UnitsPerPixel + Screen.height / 2f, p.z - c.z);
        }
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public Vector2 position => transform.position;
    }

    public class Collider2D : Behaviour { }
    public class BoxCollider2D : Collider2D { }
    public class CircleCollider2D : Collider2D { }
    public class PolygonCollider2D : Collider2D { }

    public class Collision2D
    {
        public GameObject gameObject { get; internal set; }
        public Collision2D(GameObject other) { gameObject = other; }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public class AnimationEvent
    {
        public SendMessageOptions messageOptions;
    }

    public class Animator : Behaviour
    {
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        public float speed = 1;
        public string state;

        public void SetBool(string name, bool value) => parameters[name] = value;
        public void SetInteger(string name, int value) => parameters[name] = value;
        public void Play(string stateName, int layer = -1, float normalizedTime = 0) => state = stateName;

        internal override Component CopyFor(GameObject owner)
        {
            var copy = (Animator)base.CopyFor(owner);
            copy.parameters = new Dictionary<string, object>(parameters);
            return copy;
        }

        /// <summary>What the host's print shows: the name and the parameters set, e.g. "Ninja_Player Costume=2".</summary>
        public override string ToString() => name + string.Concat(System.Linq.Enumerable.Select(parameters, p => " " + p.Key + "=" + p.Value));
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        /// <summary>The clip last started by Play or PlayOneShot (the stand-in's record of what was heard).</summary>
        public AudioClip played;
        public float volume = 1;
        public bool isPlaying { get; private set; }

        public void Play() { played = clip; isPlaying = clip != null; }
        public void PlayOneShot(AudioClip oneShot, float volumeScale = 1) { played = oneShot; }
        public void Stop() => isPlaying = false;
        /// <summary>
        /// Does nothing in this stub; Unity makes a temporary audio source at the position and
        /// plays the clip there.
        /// </summary>
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1) { }

        public override string ToString() => name + (isPlaying ? " playing " : " stopped ") + (played?.name ?? "nothing");
    }

    public class ParticleSystem : Component
    {
        public Color startColor = Color.white;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        /// <summary>
        /// Each read gives a new, unconnected module, so setting startSpeed through it changes
        /// nothing in this stub; in Unity the module writes through to the particle system.
        /// </summary>
        public MainModule main => new MainModule();
        public TextureSheetAnimationModule textureSheetAnimation => new TextureSheetAnimationModule();

        public struct MinMaxCurve
        {
            public float constant;
            public MinMaxCurve(float constant) { this.constant = constant; }
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        public struct MainModule
        {
            public MinMaxCurve startSpeed { get; set; }
        }

        public struct TextureSheetAnimationModule
        {
            public bool enabled { get; set; }
        }
    }

    public class ParticleEmitter : Component { }
    public struct Particle { }

    public class Material : Object
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new Material();

        internal override Component CopyFor(GameObject owner)
        {
            var copy = (Renderer)base.CopyFor(owner);
            copy.material = new Material { color = material.color };
            return copy;
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class TrailRenderer : Renderer { }
    public class ParticleSystemRenderer : Renderer { }

    public class Sprite : Object { }
    public class Texture2D : Object { }

    public class WWW
    {
        public string url;
        public WWW(string url) { this.url = url; }
        /// <summary>
        /// Nothing is downloaded in this stub: the texture is a new empty Texture2D named after the
        /// URL, while Unity gives the texture loaded from that address.
        /// </summary>
        public Texture2D texture => new Texture2D { name = url };
    }

    public class CanvasGroup : Component
    {
        public bool interactable = true;
        public float alpha = 1;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
        public override string ToString() => text;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public override string ToString() => sprite?.name ?? "None";
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable { }

    public class Scrollbar : Selectable
    {
        public float size;
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current => Object.FindObjectOfType<EventSystem>();
        public GameObject currentSelectedGameObject { get; private set; }
        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.LoadScene(sceneName, null);

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Engine.LoadScene(sceneName, op);
            return op;
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform { }
}
