// Stand-in for the Unity engine and the AdMob plugin: only the members the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public static List<GameObject> scene = new();
    public string name;
    MonoBehaviour component;
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public static GameObject Find(string name) => scene.Find(o => o.name == name);
    /// <summary>
    /// Keeps only the newest component, unlike Unity, where one GameObject holds many.
    /// </summary>
    public T AddComponent<T>() where T : MonoBehaviour, new() { var t = new T { gameObject = this }; component = t; return t; }
    public T GetComponent<T>() where T : MonoBehaviour => component as T;
}

public class MonoBehaviour
{
    public GameObject gameObject;
    /// <summary>
    /// Runs the whole routine at once, unlike Unity, which resumes it across frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
    public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
    public static void DontDestroyOnLoad(GameObject target) { }
}

public static class Time { public static float time; }
/// <summary>
/// Advances the clock at once instead of waiting, unlike Unity.
/// </summary>
public class WaitForSeconds { public WaitForSeconds(float seconds) { Time.time += seconds; } }
public enum KeyCode { Escape }
public static class Input
{
    public static string key;
    public static bool GetKeyDown(KeyCode code) => key == code.ToString();
}
public static class Application
{
    public static bool quit;
    public static void Quit() { quit = true; }
}
public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static int GetInt(string key, int value) => values.GetValueOrDefault(key, value);
    public static void SetInt(string key, int value) { values[key] = value; }
}

public enum AdMobBanner { SmartBanner }
public enum AdMobLocation { BottomCenter }
public static class AdMob
{
    public static string banner, interstital;
    public static int shown;
    static string unit;
    static float readyAt;
    public static void init(string id, string testDevice) { unit = id; }
    public static void createBanner(AdMobBanner type, AdMobLocation place) { Console.WriteLine("banner " + (banner = $"{unit} {type} {place}")); }
    public static void destroyBanner() { banner = null; }
    public static void requestInterstital(string id, string testDevice) { interstital = id; readyAt = Time.time + 0.3f; }
    public static bool isInterstitalReady() => interstital != null && Time.time >= readyAt;
    public static void displayInterstital() { Console.WriteLine("interstitial " + interstital); shown++; interstital = null; }
}
