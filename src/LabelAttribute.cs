using UnityEngine;

/// <summary>
/// Used for making fields in the Unity Inspector.
/// </summary>
public class LabelAttribute : PropertyAttribute {
	public readonly string text;
	public readonly string tooltip;
	
	/// <summary>
	/// Passes a null tooltip, so only the label text is set.
	/// </summary>
	public LabelAttribute(string text) : this(text, null) {}
	
	public LabelAttribute(string text, string tooltip) {
		this.text = text;
		this.tooltip = tooltip;
	}
}
