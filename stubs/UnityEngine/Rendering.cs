// Stand-in for the Unity engine's rendering types: renderers, TextMesh, materials, shaders, textures,
// sprites, fonts, gradients and curves. Nothing is drawn; each keeps what it is given.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled = true;
        public Material sharedMaterial;
        public int sortingOrder;

        // Renderers allow one of a kind per object. When Instantiate copies an object whose renderer
        // its TextMesh or ParticleSystem added, the copied renderer replaces the one added on attach.
        internal protected override void OnAttach()
        {
            foreach (var old in gameObject.components.Where(c => c != this && c.GetType() == GetType()).ToList())
            {
                old.destroyed = true;
                gameObject.components.Remove(old);
            }
        }
    }

    public class MeshRenderer : Renderer { }

    public class SpriteRenderer : Renderer
    {
        static Material spritesDefault;

        public Sprite sprite;
        public Color color = Color.white;

        // Unity gives a new SpriteRenderer the shared Sprites-Default material.
        internal protected override void OnAttach()
        {
            base.OnAttach();
            sharedMaterial = sharedMaterial ?? spritesDefault ?? (spritesDefault = new Material(Shader.Find("Sprites/Default")));
        }
    }

    public class LineRenderer : Renderer
    {
        Vector3[] positions = { Vector3.zero, new Vector3(0f, 0f, 1f) };

        public bool useWorldSpace = true;
        public bool loop;
        public float widthMultiplier = 1f;
        public Color startColor = Color.white;
        public Color endColor = Color.white;

        public int positionCount
        {
            get => positions.Length;
            set => Array.Resize(ref positions, Math.Max(0, value));
        }

        // An Instantiate copy gets its own positions.
        internal protected override void OnAttach()
        {
            base.OnAttach();
            positions = (Vector3[])positions.Clone();
        }

        public void SetPosition(int index, Vector3 position) => positions[index] = position;
        public Vector3 GetPosition(int index) => positions[index];
    }

    public class TrailRenderer : Renderer
    {
        public float time = 5f;
        public float minVertexDistance = 0.1f;
        public float widthMultiplier = 1f;
        public AnimationCurve widthCurve = AnimationCurve.Linear(0f, 1f, 1f, 1f);
        public Color startColor = Color.white;
        public Color endColor = Color.white;
    }

    public class TextMesh : Component
    {
        string shown = "";

        /// <summary>Logs the text a person would see; a shadow copy beside it is not logged again.</summary>
        public string text
        {
            get => shown;
            set
            {
                var parent = transform.parent;
                bool copy = parent != null && parent.children.Any(c => c.GetComponent<TextMesh>() is TextMesh t && t != this && t.shown == value);
                // This logging exists only in this stub. Unity's TextMesh draws the text and logs
                // nothing.
                if (!string.IsNullOrEmpty(value) && value != shown && !copy) Debug.Log("Text shown: " + value.Replace("\n", " "));
                shown = value;
            }
        }
        public Font font;
        public int fontSize;
        public float characterSize = 1f;
        public TextAnchor anchor = TextAnchor.UpperLeft;
        public TextAlignment alignment = TextAlignment.Left;
        public FontStyle fontStyle = FontStyle.Normal;
        public Color color = Color.white;

        // A TextMesh draws through a MeshRenderer on the same object.
        internal protected override void OnAttach()
        {
            if (GetComponent<MeshRenderer>() == null) gameObject.AddComponent<MeshRenderer>();
        }
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();

        /// <summary>Every shader name is found; the same name gives the same shader.</summary>
        public static Shader Find(string name)
        {
            // Unity returns null for a shader name it does not know. This stub makes a new Shader
            // instead.
            if (!found.TryGetValue(name, out var s) || s == null) found[name] = s = new Shader { name = name };
            return s;
        }
    }

    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader?.name;
        }
    }

    public class Texture : Object
    {
        public TextureWrapMode wrapMode;
        public FilterMode filterMode = FilterMode.Bilinear;
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public class Texture2D : Texture
    {
        readonly Color[] pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        /// <summary>
        /// This stub ignores the format and mipChain arguments.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public void SetPixel(int x, int y, Color color) => pixels[y * width + x] = color;
        /// <summary>
        /// This stub's body is empty. In Unity, Apply uploads the changed pixels to the graphics
        /// card.
        /// </summary>
        public void Apply() { }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        /// <summary>The pivot in pixels from the rect's corner, as Unity reports it.</summary>
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; }

        /// <summary><paramref name="pivot"/> is relative to the rect: (0.5, 0.5) is its centre.</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => new Sprite
        {
            texture = texture,
            rect = rect,
            pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height),
            pixelsPerUnit = pixelsPerUnit
        };
    }

    public class Font : Object
    {
        public Material material;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> builtin = new Dictionary<string, Object>();

        /// <summary>The engine's built-in assets; here only the Arial font.</summary>
        public static T GetBuiltinResource<T>(string path) where T : Object
        {
            if (typeof(T) != typeof(Font) || path != "Arial.ttf") return null;
            if (!builtin.TryGetValue(path, out var o) || o == null)
                builtin[path] = o = new Font { name = "Arial", material = new Material(Shader.Find("GUI/Text Shader")) { name = "Font Material" } };
            return (T)o;
        }
    }

    public struct GradientColorKey
    {
        public Color color;
        public float time;

        public GradientColorKey(Color col, float time)
        {
            color = col;
            this.time = time;
        }
    }

    public struct GradientAlphaKey
    {
        public float alpha;
        public float time;

        public GradientAlphaKey(float alpha, float time)
        {
            this.alpha = alpha;
            this.time = time;
        }
    }

    public class Gradient
    {
        public GradientColorKey[] colorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        public GradientAlphaKey[] alphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            this.colorKeys = colorKeys;
            this.alphaKeys = alphaKeys;
        }
    }

    public struct Keyframe
    {
        public float time, value;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
        }
    }

    public class AnimationCurve
    {
        public Keyframe[] keys;

        public AnimationCurve(params Keyframe[] keys) => this.keys = keys;

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd) =>
            new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));

        /// <summary>Like Linear, but flat at both ends (the tangents are not kept here).</summary>
        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd) =>
            new AnimationCurve(new Keyframe(timeStart, valueStart), new Keyframe(timeEnd, valueEnd));
    }

    public enum TextureFormat { RGBA32 = 4 }
    public enum TextureWrapMode { Repeat, Clamp }
    public enum FilterMode { Point, Bilinear }
    public enum FontStyle { Normal, Bold }
    public enum TextAlignment { Left, Center }

    public enum TextAnchor
    {
        UpperLeft,
        MiddleCenter
    }
}
