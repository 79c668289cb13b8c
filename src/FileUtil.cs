using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

/// <summary>
/// File helpers for Lua (bound as the static lib FileUtil): hashes, reading and writing files,
/// and loading assets and asset bundles with a callback.
/// </summary>
public static class FileUtil
{
    public static string GetMD5Hash(byte[] bytes)
    {
        StringBuilder sb = new StringBuilder();
        foreach (byte b in MD5.HashData(bytes))
        {
            sb.Append(b.ToString("x2"));
        }
        return sb.ToString();
    }

    public static string GetMD5Hash(string str)
    {
        return GetMD5Hash(Encoding.UTF8.GetBytes(str));
    }

    /// <summary>
    /// Creates the folder path names, or with isFile the folder of the file path names.
    /// </summary>
    public static void MakeDirs(string path, bool isFile)
    {
        string dir = isFile ? Path.GetDirectoryName(path) : path;
        if (!string.IsNullOrEmpty(dir))
        {
            Directory.CreateDirectory(dir);
        }
    }

    public static byte[] ReadBytes(string path)
    {
        return File.Exists(path) ? File.ReadAllBytes(path) : null;
    }

    public static string ReadString(string path)
    {
        return File.Exists(path) ? File.ReadAllText(path) : null;
    }

    public static void WriteBytes(string path, byte[] bytes)
    {
        MakeDirs(path, true);
        File.WriteAllBytes(path, bytes);
    }

    public static void WriteString(string path, string str)
    {
        MakeDirs(path, true);
        File.WriteAllText(path, str);
    }

    public static void WriteAllLines(string path, string[] lines)
    {
        MakeDirs(path, true);
        File.WriteAllLines(path, lines);
    }

    public static void CopyFile(string src, string dst, bool overwrite)
    {
        MakeDirs(dst, true);
        File.Copy(src, dst, overwrite);
    }

    /// <summary>
    /// The file name without folder and extension.
    /// </summary>
    public static string GetFileName(string path)
    {
        return Path.GetFileNameWithoutExtension(path);
    }

    public static bool Exists(string path)
    {
        return File.Exists(path);
    }

    public static byte[] ReadAllBytes(string path)
    {
        return File.ReadAllBytes(path);
    }

    /// <summary>
    /// Loads a Resources asset and hands it to the callback once loaded.
    /// </summary>
    public static void LoadAsync(string path, Action<UnityEngine.Object> callback)
    {
        ResourceRequest request = Resources.LoadAsync(path);
        request.completed += op => callback(request.asset);
    }

    public static bool LoadAssetAsync(AssetBundle ab, string name, Action<UnityEngine.Object> callback)
    {
        if (ab == null) return false;
        AssetBundleRequest request = ab.LoadAssetAsync(name);
        request.completed += op => callback(request.asset);
        return true;
    }

    public static bool LoadFromMemoryAsync(byte[] bytes, Action<AssetBundle> callback)
    {
        if (bytes == null) return false;
        AssetBundleCreateRequest request = AssetBundle.LoadFromMemoryAsync(bytes);
        request.completed += op => callback(request.assetBundle);
        return true;
    }

    public static bool LoadFromFileAsync(string path, Action<AssetBundle> callback)
    {
        if (!File.Exists(path)) return false;
        AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(path);
        request.completed += op => callback(request.assetBundle);
        return true;
    }

    /// <summary>
    /// The loaded bundle of that name, or null.
    /// </summary>
    public static AssetBundle GetLoadedAssetBundles(string name)
    {
        foreach (AssetBundle ab in AssetBundle.GetAllLoadedAssetBundles())
        {
            if (ab.name == name) return ab;
        }
        return null;
    }
}
