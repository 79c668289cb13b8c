// Stand-in for Unity's asset types and Resources. Resources.Load reads placeholder files under
// src/Resources/: .txt/.bytes/.json give a TextAsset, .prefab a GameObject built from the component
// type names listed one a line (a SpriteRenderer gets a blank Sprite), .wav a blank AudioClip whose
// length is the number in its name (else 1 s), .png a blank Texture2D/Sprite, .anim a legacy
// AnimationClip from "length 1.5" and optional "frameRate 30", "wrapMode Loop" and
// "event <time> <function> [arg]" lines. No file gives null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_Bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }
        public byte[] bytes { get { return m_Bytes; } }
        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
        public override string ToString() { return text; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; } = 2;
        public virtual int height { get; set; } = 2;
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot, name = texture != null ? texture.name : "" };
        }
    }

    public sealed class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
        public float length { get; internal set; } = 1f;
    }

    public class Material : Object
    {
        public Color color { get; set; } = Color.white;
        public Material() { }
        public Material(Material source) { if (source != null) { color = source.color; name = source.name; } }
    }

    public sealed class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        internal static void Reset() { s_Cache.Clear(); }

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type type)
        {
            string dir = Path.GetDirectoryName(Path.Combine(Root, path));
            if (!Directory.Exists(dir)) return null;
            string stem = Path.GetFileName(path);
            foreach (string file in Directory.GetFiles(dir, stem + ".*").OrderBy(f => f, StringComparer.Ordinal))
            {
                string key = file + "|" + type.FullName;
                if (s_Cache.TryGetValue(key, out Object cached) && cached) return cached;
                Object asset = Make(file, stem, type);
                if (asset == null || !type.IsInstanceOfType(asset)) continue;
                asset.name = stem;
                return s_Cache[key] = asset;
            }
            return null;
        }

        static Object Make(string file, string stem, Type type)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".txt": case ".bytes": case ".json": case ".lua":
                    return new TextAsset(File.ReadAllBytes(file));
                case ".png": case ".jpg":
                    Texture2D tex = new Texture2D(2, 2) { name = stem };
                    if (type == typeof(Sprite)) return Sprite.Create(tex, new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f));
                    return tex;
                case ".wav": case ".mp3": case ".ogg":
                    Match m = Regex.Match(stem, @"(\d+(\.\d+)?)");
                    return new AudioClip { length = m.Success ? float.Parse(m.Value, System.Globalization.CultureInfo.InvariantCulture) : 1f };
                case ".prefab":
                    return Prefab(stem, File.ReadAllLines(file));
                case ".anim":
                    return AnimationClip.Parse(File.ReadAllLines(file));
            }
            return null;
        }

        static GameObject Prefab(string name, string[] lines)
        {
            bool rect = lines.Any(l => l.Trim() == "UnityEngine.RectTransform" || l.Trim() == "RectTransform");
            GameObject go = new GameObject(name, true, rect ? typeof(RectTransform) : null);
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                Type t = FindType(line);
                if (t == null) { Debug.LogWarning("Prefab " + name + ": unknown component " + line); continue; }
                Component c = go.AddComponent(t);
                if (c is SpriteRenderer sr) sr.sprite = Sprite.Create(new Texture2D(2, 2) { name = name }, new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f));
            }
            return go;
        }

        internal static Type FindType(string name)
        {
            Type found = null;
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = a.GetType(name, false);
                if (t != null) return t;
                if (found != null) continue;
                try { found = a.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x)); }
                catch (System.Reflection.ReflectionTypeLoadException) { }
            }
            return found;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Finish();
            return op;
        }
        public static void UnloadAsset(Object assetToUnload) { }
    }
}
