using UnityEngine;

public class JECrashFixerOnGUI : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	void OnGUI()
	{
		// Restores the previous color afterwards so later OnGUI drawing keeps its own tint.
		Color oldColor = GUI.color;
		GUI.color = Color.white;

		GUI.Label(new Rect(0,0,25,25),".");
		GUI.color = oldColor;
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
