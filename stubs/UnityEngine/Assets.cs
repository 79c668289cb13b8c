// Stand-in for Unity's asset types and Resources. Resources.Load reads placeholder files under
// src/Resources/: .txt/.bytes/.json give a TextAsset, .prefab a GameObject built from the component
// type names listed one a line (a SpriteRenderer gets a blank Sprite; "Type field=path" also sets
// the component's field to the asset at that Resources path, e.g. "F.Anim.ClipBehaviour
// clip=Anims/x", and "Type property=x,y" a Vector2 property, e.g. "BoxCollider2D size=2,1"),
// .wav a blank AudioClip whose length is the number in its name (else 1 s), .png a blank
// Texture2D/Sprite, .anim a legacy AnimationClip from "length 1.5" and optional
// "frameRate 30", "wrapMode Loop" and "event <time> <function> [arg]" lines. No file gives null.
// An AssetBundle is a zip archive of such placeholder files.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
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
        /// <summary>
        /// Only checks that the data is non-empty. Nothing is decoded and width and height stay as
        /// they were, whereas Unity decodes PNG or JPG data, resizes the texture to the image and
        /// returns false when the data cannot be decoded.
        /// </summary>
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
        /// <summary>
        /// Copies only color and name, while Unity's copy constructor also takes over the source
        /// material's shader and all its other properties.
        /// </summary>
        public Material(Material source) { if (source != null) { color = source.color; name = source.name; } }
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    /// <summary>A bundle: a zip archive whose entries are placeholder asset files.</summary>
    public class AssetBundle : Object
    {
        static readonly List<AssetBundle> s_Loaded = new List<AssetBundle>();
        readonly Dictionary<string, byte[]> m_Entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        static AssetBundle Open(Stream stream, string bundleName)
        {
            AssetBundle bundle = new AssetBundle { name = bundleName };
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Read))
                foreach (ZipArchiveEntry e in zip.Entries)
                {
                    if (e.FullName.EndsWith("/")) continue;
                    using (MemoryStream ms = new MemoryStream()) { e.Open().CopyTo(ms); bundle.m_Entries[e.FullName] = ms.ToArray(); }
                }
            s_Loaded.Add(bundle);
            return bundle;
        }

        static AssetBundleCreateRequest Later(Func<AssetBundle> open)
        {
            AssetBundleCreateRequest request = new AssetBundleCreateRequest();
            Engine.RunOnMainThread(() =>
            {
                try { request.assetBundle = open(); }
                catch (Exception e) when (e is IOException || e is InvalidDataException) { Debug.LogError("AssetBundle: " + e.Message); }
                request.Finish();
            });
            return request;
        }

        /// <summary>
        /// A missing file or data that is not a zip archive throws here, as an IOException or
        /// InvalidDataException, where Unity returns null instead. Only the async variants catch
        /// these, through Later, and they leave assetBundle null.
        /// </summary>
        public static AssetBundle LoadFromFile(string path) { return Open(File.OpenRead(path), Path.GetFileName(path)); }
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { return Later(() => LoadFromFile(path)); }
        public static AssetBundle LoadFromMemory(byte[] binary) { return Open(new MemoryStream(binary), ""); }
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary) { return Later(() => LoadFromMemory(binary)); }
        public static IEnumerable<AssetBundle> GetAllLoadedAssetBundles() { return s_Loaded.ToArray(); }
        /// <summary>
        /// The flag is ignored and no loaded object is destroyed; Unity, given true, also destroys
        /// every object loaded from the bundles.
        /// </summary>
        public static void UnloadAllAssetBundles(bool unloadAllObjects) { s_Loaded.Clear(); }
        /// <summary>
        /// The flag is ignored and loaded objects survive, while Unity, given true, destroys the
        /// objects loaded from this bundle.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { s_Loaded.Remove(this); }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            foreach (KeyValuePair<string, byte[]> e in m_Entries)
            {
                string stem = Path.GetFileNameWithoutExtension(e.Key);
                if (!string.Equals(stem, name, StringComparison.OrdinalIgnoreCase) && !string.Equals(e.Key, name, StringComparison.OrdinalIgnoreCase)) continue;
                byte[] data = e.Value;
                Object asset = Resources.Make(e.Key, stem, type, () => data);
                if (asset == null || !type.IsInstanceOfType(asset)) continue;
                asset.name = stem;
                return asset;
            }
            return null;
        }
        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            AssetBundleRequest request = new AssetBundleRequest();
            Engine.RunOnMainThread(() => { request.asset = LoadAsset(name, type); request.Finish(); });
            return request;
        }

        internal static void Reset() { s_Loaded.Clear(); }
    }

    public sealed class Resources
    {
        static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
        static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        internal static void Reset() { s_Cache.Clear(); AssetBundle.Reset(); }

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
                if (asset is GameObject go && typeof(Component).IsAssignableFrom(type)) asset = go.GetComponent(type);
                if (asset == null || !type.IsInstanceOfType(asset)) continue;
                asset.name = stem;
                return s_Cache[key] = asset;
            }
            return null;
        }

        public static ResourceRequest LoadAsync(string path) { return LoadAsync(path, typeof(Object)); }
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            ResourceRequest request = new ResourceRequest();
            Engine.RunOnMainThread(() => { request.asset = Load(path, type); request.Finish(); });
            return request;
        }

        static Object Make(string file, string stem, Type type) { return Make(file, stem, type, () => File.ReadAllBytes(file)); }

        internal static Object Make(string file, string stem, Type type, Func<byte[]> read)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".txt": case ".bytes": case ".json": case ".lua":
                    return new TextAsset(read());
                case ".png": case ".jpg":
                    Texture2D tex = new Texture2D(2, 2) { name = stem };
                    if (type == typeof(Sprite)) return Sprite.Create(tex, new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f));
                    return tex;
                case ".wav": case ".mp3": case ".ogg":
                    Match m = Regex.Match(stem, @"(\d+(\.\d+)?)");
                    return new AudioClip { length = m.Success ? float.Parse(m.Value, System.Globalization.CultureInfo.InvariantCulture) : 1f };
                case ".prefab":
                    return Prefab(stem, Encoding.UTF8.GetString(read()).Split('\n'));
                case ".anim":
                    return AnimationClip.Parse(Encoding.UTF8.GetString(read()).Split('\n'));
            }
            return null;
        }

        static GameObject Prefab(string name, string[] lines)
        {
            bool rect = lines.Any(l => l.Trim() == "UnityEngine.RectTransform" || l.Trim() == "RectTransform");
            GameObject go = new GameObject(name, true, rect ? typeof(RectTransform) : null);
            foreach (string raw in lines)
            {
                string[] words = raw.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#")) continue;
                Type t = FindType(words[0]);
                if (t == null) { Debug.LogWarning("Prefab " + name + ": unknown component " + words[0]); continue; }
                Component c = go.AddComponent(t);
                if (c is SpriteRenderer sr) sr.sprite = Sprite.Create(new Texture2D(2, 2) { name = name }, new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f));
                for (int i = 1; i < words.Length; i++)
                {
                    int eq = words[i].IndexOf('=');
                    System.Reflection.FieldInfo f = eq > 0 ? t.GetField(words[i].Substring(0, eq), System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic) : null;
                    System.Reflection.PropertyInfo p = f == null && eq > 0 ? t.GetProperty(words[i].Substring(0, eq)) : null;
                    if (p != null && p.PropertyType == typeof(Vector2))
                    {
                        float[] xy = words[i].Substring(eq + 1).Split(',').Select(v => float.Parse(v, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                        p.SetValue(c, new Vector2(xy[0], xy[1]));
                        continue;
                    }
                    if (f == null) { Debug.LogWarning("Prefab " + name + ": no field " + words[i]); continue; }
                    f.SetValue(c, Load(words[i].Substring(eq + 1), f.FieldType));
                }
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

        /// <summary>
        /// Finishes at once without unloading anything, while Unity frees assets that are no longer
        /// referenced.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Finish();
            return op;
        }
        /// <summary>
        /// Does nothing, while Unity unloads the given asset from memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }
    }
}
