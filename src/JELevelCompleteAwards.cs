/*
 * Reads the saved completion state of the level matched by the tag and fires the trigger
 * interactions that fit it. A level that is not completed fires only its own trigger and stops. A
 * completed level fires the completed trigger, then its star triggers in descending order.
 */
using Assets.Scripts.System.Level;
using JETag;
using UnityEngine;

public class JELevelCompleteAwards : MonoBehaviour
{
    [Header("Level Tag")]
    public JETagSimple levelTag;
    public JEOnTriggerInteraction onHasNotCompletedLevel;
    public JEOnTriggerInteraction onHasCompletedLevel;
    [Header("All ontriggers are run independently of each other")]
    public JEOnTriggerInteraction onHasCompletedOneStar;
    public JEOnTriggerInteraction onHasCompletedTwoStar;
    public JEOnTriggerInteraction onHasCompletedThreeStar;
    public JEOnTriggerInteraction onNothingNew;
    public JEOnTriggerInteraction onNothingNewEverythingCompleted;
    public JEOnTriggerInteraction onFirstCompletedOneStar;
    public JEOnTriggerInteraction onFirstCompletedTwoStar;
    public JEOnTriggerInteraction onFirstCompletedThreeStar;

    void OnEnable()
    {
        // Loading is skipped while a game is active; LoadData stays public so it can still be
        // called directly.
        if (!JESniperAdditiveGameLoading.gameIsActive)
            LoadData();
    }

    public void LoadData()
    {
        var level = GlobalStatistics.levelList.GetCurrentLevel(levelTag);

        if (level == null)
        {
            Debug.LogError("No level found for tag " + levelTag);
            return;
        }

        var data = new JELevelData(level.levelName, level.tagName);
        
        // Returning here keeps every completed and star trigger from firing for an uncompleted
        // level.
        if (!data.LevelCompleted)
        {
            onHasNotCompletedLevel.Trigger();
            return;
        }
            
        onHasCompletedLevel.Trigger();

        // With starsAchieved 2, the two-star and then the one-star triggers fire, but not the
        // three-star one. Values other than 1, 2 or 3 fire no star trigger.
        if (data.starsAchieved == 3)
        {
            onHasCompletedThreeStar.Trigger();
            onHasCompletedTwoStar.Trigger();
            onHasCompletedOneStar.Trigger();
        }
        else if (data.starsAchieved == 2)
        {
            onHasCompletedTwoStar.Trigger();
            onHasCompletedOneStar.Trigger();
        }
        else if (data.starsAchieved == 1)
        {
            onHasCompletedOneStar.Trigger();
        }
    }
}
