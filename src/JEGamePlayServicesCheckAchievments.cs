/*
 * Opens the platform's achievements UI when the activation button is clicked, first authenticating
 * the local user if needed; the iOS button is hidden at start when assigned.
 */
using UnityEngine;

public class JEGamePlayServicesCheckAchievments : MonoBehaviour
{
	
	public ButtonClicked activationButton;
	public ButtonClicked iosActivationButton;
	
	
	// Use this for initialization
	void Start ()
	{
		this.activationButton.gameObject.SetActive( true );
		this.activationButton.OnFullButtonClick += this.NotificationStatus;
		if( iosActivationButton != null )
		{
			this.iosActivationButton.gameObject.SetActive( false );
		}
	}
	
	public void NotificationStatus( ButtonClicked sender, bool Clicked )
	{
		
		if (!Social.localUser.authenticated)
		{
			Social.localUser.Authenticate (OnAuthCB);
		}
		else
		{
			this.ShowAchivment();
		}

		
	}
	
	public void ShowAchivment()
	{
		Social.ShowAchievementsUI();
	}

	
	/// <summary>
	/// The achievements UI is opened whatever the authentication result.
	/// </summary>
	void OnAuthCB(bool result)
	{
	
		
		ShowAchivment();
		
	}
	
	
}
