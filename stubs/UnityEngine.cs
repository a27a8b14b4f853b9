// A plain stand-in for the Unity engine: only the members that GameManager.cs calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace UnityEngine;
public class MonoBehaviour
{
}
public class GameObject
{
    public string name;
    public bool activeSelf = true;
    public GameObject(string name)
    {
        this.name = name;
    }
    public GameObject gameObject => this;
    public void SetActive(bool value)
    {
        this.activeSelf = value;
    }
}
public static class PlayerPrefs
{
    private static Dictionary<string, string> Load()
    {
        string[] lines = File.Exists("PlayerPrefs.txt") ? File.ReadAllLines("PlayerPrefs.txt") : new string[0];
        return lines.Where(l => l.Contains('=')).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]);
    }
    public static string GetString(string key)
    {
        return PlayerPrefs.Load().GetValueOrDefault(key, "");
    }
    public static void SetString(string key, string value)
    {
        Dictionary<string, string> prefs = PlayerPrefs.Load();
        prefs[key] = value;
        File.WriteAllLines("PlayerPrefs.txt", prefs.Select(p => p.Key + "=" + p.Value));
    }
}
public static class Application
{
    public static Action<int> sceneLoader;
    public static string openedUrl;
    /// <summary>
    /// Hands the index to sceneLoader, unlike Unity, which loads that scene itself.
    /// </summary>
    public static void LoadLevel(int index)
    {
        Application.sceneLoader(index);
    }
    /// <summary>
    /// Only records the URL, unlike Unity, which opens it.
    /// </summary>
    public static void OpenURL(string url)
    {
        Application.openedUrl = url;
    }
}
