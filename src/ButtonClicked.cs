using UnityEngine;

/// <summary>
/// A button: raises OnFullButtonClick when NGUI sends OnClick to its object.
/// </summary>
public class ButtonClicked : MonoBehaviour {
	public delegate void NotificationStatus(ButtonClicked sender, bool Clicked);

	public event NotificationStatus OnFullButtonClick;

	void OnClick () {
		if (OnFullButtonClick != null) OnFullButtonClick(this, true);
	}
}
