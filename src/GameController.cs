/*
 * Accumulates elapsed seconds each frame, shows them on screen, and holds the score.
 */
using UnityEngine;

public class GameController : MonoBehaviour
{
	public GUIText tiempoGUI;
	public int score;

	private float tiempo = 0f;

	void Start()
	{
	}

	void Update()
	{
		// Summing frame durations makes tiempo the seconds since updates began.
		tiempo += Time.deltaTime;
		tiempoGUI.text = "Time: " + tiempo.ToString();
	}
}
