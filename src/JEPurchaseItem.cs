using UnityEngine;
public class JEPurchaseItem : MonoBehaviour {

	public string itemInfoTitle;			// name that appears when selected
	public string itemInfoShort;			// 1 line text for item selected
	public string itemInfoLong;				// 3 line text for more info on item

	public string itemRewardText;			// +100k etc.

	/// <summary>
	/// The icon is not pushed to a label here; the confirmation dialog reads it directly.
	/// </summary>
	public UISprite itemIcon;

	// buy button  //
	public ButtonClicked buy;	


	// fields //
	public UILabel itemInfoTitleLabel;
	public UILabel itemInfoShortLabel;
	public UILabel itemInfoLongLabel;
	public UILabel itemRewardTextLabel;


	// Use this for initialization
	void Start () {
		SetInfo ();
	}

	/// <summary>
	/// Copies the text fields into their labels; call it again after changing the strings at
	/// runtime, since Start runs it only once.
	/// </summary>
	public void SetInfo()
	{

		itemInfoTitleLabel.SafeSetText (itemInfoTitle) ;			
		itemInfoShortLabel.SafeSetText (itemInfoShort) ;			
		itemInfoLongLabel.SafeSetText (itemInfoLong) ;	
		
		itemRewardTextLabel.SafeSetText (itemRewardText) ;	
	}
}
