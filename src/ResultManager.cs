/*
 * Keeps one result panel reachable through Instance, which Awake sets. ShowResultBox stores the
 * callbacks that the Btn methods later invoke.
 */
using System;
using UnityEngine;

public class ResultManager : MonoBehaviour
{
	public static ResultManager Instance;
	public GameObject resultBox, nextButton;
	public GameObject[] stars;
	private Action chooseLevels, replay, next;

	void Awake() { Instance = this; }

	public void ShowResultBox(bool win, int starCount, Action chooseLevels, Action replay, Action next = null)
	{
		this.chooseLevels = chooseLevels;
		this.replay = replay;
		this.next = next;
		// With three stars and a starCount of 1, star1 is shown and star2 and star3 are hidden.
		for (int i = 0; i < stars.Length; i++) NGUITools.SetActive(stars[i], i < starCount);
		NGUITools.SetActive(nextButton, win);
		NGUITools.SetActive(resultBox, true);
	}

	public void BtnChooseLevels() { chooseLevels(); }
	public void BtnReplay() { replay(); }
	public void BtnNext() { next(); }
}
