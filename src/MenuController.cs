/*
 * Runs the main menu: it loads an interstitial ad on wake, logs the screen at start, and shows the
 * ad while swapping the menu panel for the quit panel on Escape or Quit.
 */
using UnityEngine;

public class MenuController : MonoBehaviour
{

	public GameObject quitPanel;
	public GameObject menuPanel;
	public GoogleAnalyticsV3 googleAnalytics;

	void Awake()
	{
		// Loading in Awake gives the ad time to be ready before Escape or BtnQuit can show it.
		AdmobAd.Instance().LoadInterstitialAd();
	}

	void Start()
	{
		googleAnalytics.LogScreen("Parking - Menu");
	}

	void Update()
	{
		// Escape (Android's back key) follows the same path as BtnQuit.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			AdmobAd.Instance().ShowInterstitialAd();
			NGUITools.SetActive(quitPanel, true);
			NGUITools.SetActive(menuPanel, false);
		}
	}

	public void BtnPlay()
	{
		MadLevelManager.MadLevel.LoadLevelByName("Level Select");
	}

	public void BtnRate()
	{
		Application.OpenURL("market://details?id=com.example.parking");
	}

	public void BtnMore()
	{
		Application.OpenURL("market://search?q=pub:%22Sample Studio%22");
	}

	public void BtnQuit()
	{
		AdmobAd.Instance().ShowInterstitialAd();
		NGUITools.SetActive(quitPanel, true);
		NGUITools.SetActive(menuPanel, false);
	}

	public void BtnNo()
	{
		// This reverses BtnQuit's panel swap; only BtnYes exits.
		NGUITools.SetActive(quitPanel, false);
		NGUITools.SetActive(menuPanel, true);
	}

	public void BtnYes()
	{
		Application.Quit();
	}
}
