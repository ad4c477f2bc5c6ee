using UnityEngine;

public class DestroyByContact : MonoBehaviour 
{
	public int scoreValue;
	public GameController gameController;
	
	// Start is called just before any of the Update methods is called the first time.
	void Start()
	{
		// Requires an object tagged GameController; an inspector-assigned value survives only when
		// no tagged object exists.
		GameObject gameControllerObject = GameObject.FindWithTag("GameController");
		if (gameControllerObject != null)
		{
			gameController = gameControllerObject.GetComponent <GameController>();
		}
		if (gameController == null)
		{
			Debug.Log("Cannot find 'GameController' script");
		}
	}
	
	void OnTriggerEnter (Collider other)
	{ 
		gameController.score += scoreValue;
		Destroy(gameObject);
	}																										
}
