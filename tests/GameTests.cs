/*
 * xUnit tests drive the scene through Program.Run and check the console text it logs. The
 * constructor sends Console output to a fresh StringWriter and rebuilds the scene, so each test
 * starts from the same objects. Send runs one Run per message and returns the whole log so far,
 * which is why most assertions check only its end.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	StringWriter log = new StringWriter();

	public GameTests() { System.Console.SetOut(log); Program.Scene(); }

	string Send(string target, params string[] messages) { foreach (string m in messages) Program.Run(target + " " + m); return log.ToString(); }

	/// <summary>
	/// Logs Click when OnClick is sent to the buttons object, so the log shows that a button
	/// message reached it.
	/// </summary>
	class Click : MonoBehaviour { void OnClick() { Debug.Log("Click"); } }

	[Fact]
	public void Menu()
	{
		// A single word broadcasts Update with Escape as the pressed key for that frame.
		Program.Run("escape");
		Assert.EndsWith("Load interstitial ad\nLog screen Parking - Menu\nShow interstitial ad\nquit shown\nmenu hidden\nquit hidden\nmenu shown\nShow interstitial ad\nquit shown\nmenu hidden\nQuit\nLoad level Level Select\nOpen URL market://details?id=com.example.parking\nOpen URL market://search?q=pub:%22Sample Studio%22\n",
			Send("menu", "BtnNo", "BtnQuit", "BtnYes", "BtnPlay", "BtnRate", "BtnMore"));
	}

	[Fact]
	public void CarButtons()
	{
		Transform car = Program.Find("car").transform;
		car.localEulerAngles = new Vector3(80, 90, 30);
		car.rigidbody.velocity = new Vector3(0, 5, 0);
		Program.Find("buttons").AddComponent<Click>();
		Assert.EndsWith("Load level MainMenu\nColocar coche\nCamera view 1\nClick\nAd Button\nRate Button\nOpen URL \n",
			Send("buttons", "OnButtonPlay", "OnCocheVolcao", "OnCameraChange", "OnHandbrake", "OnButtonAd", "OnButtonRate"));
		Assert.StartsWith("car (0, 1.6, 0) (0, 90, 0), ", Program.Run("update"));
		Assert.Equal(Vector3.zero, car.rigidbody.velocity);
	}

	[Fact]
	public void LevelFinished()
	{
		Program.Run("update");
		// Two Updates at a deltaTime of 0.02 add up to the 0.04 expected at the end of the
		// GUIText.
		Assert.EndsWith(", Time: " + 0.04f, Program.Run("update"));
		Assert.EndsWith("Destroy coin\n", Send("coin", "OnTriggerEnter"));
		Assert.Equal(10, Program.Find("game").GetComponent<GameController>().score);
		Assert.Matches("coin\nstar1 shown\n(.+\n){2}next shown\nresult shown\n$", Send("finish", "OnTriggerEnter", "OnTriggerEnter"));
		Assert.True(MadLevelManager.MadLevelProfile.completed["Level 1"]);
		Assert.EndsWith("Load level Level 2\nLoad level Level 2\nLoad level Level Select\nLoad level Level Select\n",
			Send("result", "BtnNext", "BtnReplay", "BtnNext", "BtnChooseLevels"));
	}

	[Fact]
	public void ObstacleHit()
	{
		Send("obstacle", "OnTriggerEnter");
		Assert.EndsWith("star1 hidden\nstar2 hidden\nstar3 hidden\nnext hidden\nresult shown\nLoad level Level 1\nLoad level Level Select\n",
			Send("result", "BtnReplay", "BtnChooseLevels"));
	}
}
