using Assets.Scripts.System.Level;
using UnityEngine;

/// <summary>
/// Holds only label references; nothing here sets their text.
/// </summary>
public class JELevelCounterBinder : MonoBehaviour
{
    // Used to show amount of levels completed
    public UILabel labelProgress;
    // The displayed text that indicates what the label is about
    public UILabel labelTypeOfProgress;
    public UILabel rewardLabel;
}
