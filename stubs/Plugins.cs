// Stand-ins for the plug-ins and the ad and analytics services.
using System.Collections.Generic;
using UnityEngine;

namespace MadLevelManager
{
	public static class MadLevel
	{
		public enum Type { Level }
		public static string[] levels;
		public static string currentLevelName { get { return Application.loadedLevelName; } }
		public static void LoadLevelByName(string name) { Application.LoadLevel(name); }
		/// <summary>
		/// Loads at once through LoadLevelByName, unlike the plug-in's asynchronous load.
		/// </summary>
		public static void LoadLevelByNameAsync(string name) { LoadLevelByName(name); }
		public static void ReloadCurrent() { LoadLevelByName(currentLevelName); }
		public static bool HasNext(Type type) { return System.Array.IndexOf(levels, currentLevelName) + 1 < levels.Length; }
		public static void LoadNext(Type type) { LoadLevelByName(levels[System.Array.IndexOf(levels, currentLevelName) + 1]); }
	}

	public static class MadLevelProfile
	{
		public static Dictionary<string, bool> completed = new();
		public static void SetCompleted(string level, bool value) { completed[level] = value; }
	}
}

public static class NGUITools { public static void SetActive(GameObject go, bool state) { go.SetActive(state); } }

public class AdmobAd
{
	public static AdmobAd Instance() { return new AdmobAd(); }
	public void LoadInterstitialAd() { Debug.Log("Load interstitial ad"); }
	public void ShowInterstitialAd() { Debug.Log("Show interstitial ad"); }
}

public class GoogleAnalyticsV3 : MonoBehaviour { public void LogScreen(string title) { Debug.Log("Log screen " + title); } }

public class CarControl : MonoBehaviour { }

public class CameraControl : MonoBehaviour
{
	int view;
	public void Next() { view = (view + 1) % 3; Debug.Log("Camera view " + view); }
}
