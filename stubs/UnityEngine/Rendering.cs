// Stand-in for the engine (Unity): renderers, sprites, textures, cameras and sound. Nothing is
// drawn or heard; Engine.Show lists them.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();

        public virtual Bounds bounds
        {
            get { return new Bounds(transform.position, transform.lossyScale); }
        }
    }

    public class SpriteRenderer : Renderer, IShown
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;

        public override Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                Vector2 size = sprite != null ? sprite.size : Vector2.zero;
                // Centred on the transform's position, with the sprite's size times the world
                // scale and zero depth. Pivot and rotation are ignored, unlike Unity, whose sprite
                // bounds follow the pivot and the rotated shape.
                return new Bounds(transform.position, new Vector3(Mathf.Abs(size.x * s.x), Mathf.Abs(size.y * s.y), 0));
            }
        }

        string IShown.Describe()
        {
            if (!enabled || sprite == null) return null;
            Color c = color;
            int painted = sprite.texture != null ? sprite.texture.PaintedPixels() : 0;
            return string.Format(CultureInfo.InvariantCulture, "sprite {0} color=({1:0.##},{2:0.##},{3:0.##},{4:0.##}){5}",
                sprite.name, c.r, c.g, c.b, c.a, painted > 0 ? " painted=" + painted : "");
        }
    }

    public class MeshRenderer : Renderer, IShown
    {
        string IShown.Describe()
        {
            Texture tex = material.mainTexture;
            return enabled && tex != null ? "mesh texture=" + tex.name : null;
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { float v; return floats.TryGetValue(name, out v) ? v : 0f; }
        public void SetTexture(string name, Texture value) { textures[name] = value; }
        public Texture GetTexture(string name) { Texture t; return textures.TryGetValue(name, out t) ? t : null; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
        Color32[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color32[width * height];
        }

        public Color32[] GetPixels32()
        {
            return (Color32[])pixels.Clone();
        }

        internal Texture2D Copy()
        {
            Texture2D copy = new Texture2D(width, height);
            copy.name = name + "(Clone)";
            copy.pixels = GetPixels32();
            return copy;
        }

        /// <summary>Raw bytes, four a pixel (RGBA32) or three (RGB24).</summary>
        public void LoadRawTextureData(byte[] data)
        {
            // Takes three channels only when the data length is exactly three bytes per pixel, and
            // four otherwise. Data that is too short fills only the leading pixels, unlike Unity,
            // which reads by the texture's format and rejects data that is too small.
            int channels = data.Length == pixels.Length * 3 ? 3 : 4;
            for (int i = 0; i < pixels.Length && i * channels + channels - 1 < data.Length; i++)
            {
                int k = i * channels;
                pixels[i] = new Color32(data[k], data[k + 1], data[k + 2], channels == 4 ? data[k + 3] : (byte)255);
            }
        }

        /// <summary>How many pixels differ from the texture's most common colour (its background).</summary>
        internal int PaintedPixels()
        {
            Dictionary<int, int> counts = new Dictionary<int, int>();
            int most = 0;
            foreach (Color32 p in pixels)
            {
                int key = (p.r << 24) | (p.g << 16) | (p.b << 8) | p.a;
                int n;
                counts.TryGetValue(key, out n);
                counts[key] = ++n;
                most = Math.Max(most, n);
            }
            return pixels.Length - most;
        }

        /// <summary>
        /// Does nothing here, because the pixel array is already current. Unity uploads the changed
        /// pixels to the GPU.
        /// </summary>
        public void Apply(bool updateMipmaps = true)
        {
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            name = "RenderTexture" + width + "x" + height;
        }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; internal set; }
        public Rect textureRect { get; internal set; }
        public Vector2 size { get; internal set; } = Vector2.one;
        public float pixelsPerUnit { get { return textureRect.width / size.x; } }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            Sprite s = new Sprite();
            s.texture = texture;
            s.textureRect = rect;
            // The pivot argument is ignored and only the size is derived. For example, a 128 by 64
            // rect at 64 pixels per unit gives a size of 2 by 1. Unity keeps the pivot on the
            // sprite.
            s.size = new Vector2(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit);
            return s;
        }

        /// <summary>A blank sprite of the given name, as missing art loads.</summary>
        public static Sprite Blank(string name)
        {
            Sprite s = new Sprite();
            s.name = name;
            s.texture = new Texture2D(64, 64);
            s.texture.name = name;
            s.textureRect = new Rect(0, 0, 64, 64);
            return s;
        }
    }

    public class Camera : Behaviour, IShown
    {
        /// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (GameObject go in Engine.objects)
                {
                    Camera camera = go.tag == "MainCamera" && !go.destroyed && go.activeInHierarchy ? go.FindComponent<Camera>() : null;
                    if (camera != null && camera.enabled) return camera;
                }
                return null;
            }
        }
        public RenderTexture targetTexture { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float aspect { get { return (float)Screen.width / Screen.height; } }

        /// <summary>Screen pixels to world units: the screen spans 2 * orthographicSize units high, centred on the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unit = 2f * orthographicSize / Screen.height;
            Vector3 c = transform.position;
            // Orthographic only: rotation is ignored and p.z is returned as the world z. Unity
            // instead treats the screen z as a distance in front of the camera.
            return new Vector3(c.x + (p.x - Screen.width / 2f) * unit, c.y + (p.y - Screen.height / 2f) * unit, p.z);
        }

        string IShown.Describe()
        {
            return enabled && this == main ? "camera" : null;
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            float unit = 2f * orthographicSize / Screen.height;
            Vector3 c = transform.position;
            return new Vector3((p.x - c.x) / unit + Screen.width / 2f, (p.y - c.y) / unit + Screen.height / 2f, p.z - c.z);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour, IShown
    {
        /// <summary>Sounds started since the last Show.</summary>
        internal static readonly List<string> played = new List<string>();

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        bool playing;
        float endTime;

        /// <summary>A clip plays for one second unless it loops.</summary>
        public bool isPlaying { get { return playing && (loop || Time.time < endTime); } }

        public void Play()
        {
            if (clip == null) return;
            playing = true;
            endTime = Time.time + 1f;
            played.Add(clip.name);
        }

        public void PlayOneShot(AudioClip one)
        {
            if (one != null) played.Add(one.name);
        }

        public void Stop()
        {
            playing = false;
        }

        string IShown.Describe()
        {
            return isPlaying ? "sound " + clip.name + (loop ? " loop" : "") : null;
        }
    }

    public class Canvas : Behaviour
    {
    }

    /// <summary>An effect; Show lists it while it plays.</summary>
    public class ParticleSystem : Component, IShown
    {
        public struct MainModule
        {
            internal ParticleSystem owner;
            public MinMaxGradient startColor
            {
                get { return owner.startColorValue; }
                set { owner.startColorValue = value; }
            }
        }

        public struct MinMaxGradient
        {
            public ParticleSystemGradientMode mode { get; set; }
            public Color colorMin { get; set; }
            public Color colorMax { get; set; }
        }

        internal MinMaxGradient startColorValue;
        public bool isPlaying { get; private set; }
        public MainModule main { get { MainModule m = new MainModule(); m.owner = this; return m; } }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }

        string IShown.Describe()
        {
            if (!isPlaying) return null;
            Color32 max = startColorValue.colorMax;
            return startColorValue.mode == ParticleSystemGradientMode.RandomColor ? "effect tint=" + max : "effect";
        }
    }

    public enum ParticleSystemGradientMode
    {
        Color,
        RandomColor
    }
}
