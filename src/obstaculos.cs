/*
 * Any collider entering this object's trigger opens the result box, whose two callbacks either
 * load the "Level Select" scene or reload the current level.
 */
using UnityEngine;

public class obstaculos : MonoBehaviour {

    // Use this for initialization
    void Awake() {

	}
	
	// Update is called once per frame
	void Update () {
	
	}


    void Start()
    {
       
    }
    void OnTriggerEnter(Collider other)
    {
       
        // Delegate order matters here: the first callback goes to level selection and the second
        // replays the level.
        ResultManager.Instance.ShowResultBox(false, 0, delegate
        {
            this.DoChooseLevels();
        }, delegate
        {
            this.DoReplay();
        });
    }



    private void DoChooseLevels()
    {
        MadLevelManager.MadLevel.LoadLevelByNameAsync("Level Select");
    }

    private void DoReplay()
    {
        MadLevelManager.MadLevel.ReloadCurrent();
    }
}
