/*
 * Entering this object's trigger completes the level once: it saves the current level as completed
 * and shows a result box whose three callbacks lead to level select, a replay or the next level.
 */
using UnityEngine;

public class LevelFinish : MonoBehaviour
{
    private bool completed;
	
    // MonoBehaviour.
    void Awake()
    {

    }	
    void Update()
    {

    }
    // Unity callbacks.
    private void OnTriggerEnter()
    {
        if (!completed) MarkLevelCompleted();
    }	
	
    // Executes when level is finished.
    private void MarkLevelCompleted()
    {
        // The integer Random.Range excludes its upper bound, so the passed value is 1, 2 or 3.
        ResultManager.Instance.ShowResultBox(true, Random.Range(1,4), DoChooseLevels, DoReplay, DoNextLevel);
        MadLevelManager.MadLevelProfile.SetCompleted(MadLevelManager.MadLevel.currentLevelName, true);
        // Later trigger entries skip this method, so the box shows only once.
        completed = true;
    }
    private void DoChooseLevels()
    {
        MadLevelManager.MadLevel.LoadLevelByNameAsync("Level Select");
    }
    private void DoReplay()
    {
        MadLevelManager.MadLevel.ReloadCurrent();
    }
    private void DoNextLevel()
    {
        // With no next level, control returns to level select.
        if ( MadLevelManager.MadLevel.HasNext(MadLevelManager.MadLevel.Type.Level) )
        {
            MadLevelManager.MadLevel.LoadNext(MadLevelManager.MadLevel.Type.Level);
        }
        else {
            MadLevelManager.MadLevel.LoadLevelByName("Level Select");
        }
    }
}
