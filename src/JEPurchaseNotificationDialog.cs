using UnityEngine;

public class JEPurchaseNotificationDialog : JEModalDialog {
	
	// UI ELEMENTS //
	public UILabel itemTitle;						// name that appears when selected
	public UILabel itemShortDescription;			// 1 line text for item selected
	public UILabel itemLongDescription;				// 3 line text for more info on item
	public UILabel itemRewardText;					// +100k etc.
	public UISprite itemIcon;
	
	// EVENTS //
	public NotificationStatus confirmEvent;			// function to run on confirm
	public ButtonClicked confirm;					// confirm button
	
	#region Set Purchase Item 
	/// <summary>
	/// A null item returns early and leaves the previous item's details showing.
	/// </summary>
	public void SetPurchaseItem(JEPurchaseItem item)
	{
		if (item == null)
			return;
		
		itemTitle.SafeSetText ( item.itemInfoTitle );
		itemShortDescription.SafeSetText ( item.itemInfoShort );
		itemLongDescription.SafeSetText ( item.itemInfoLong );
		
		itemIcon.SafeSetSprite(item.itemIcon);

		itemRewardText.SafeSetText ( item.itemRewardText ) ;


	}
	#endregion
	
	#region Start
	private void Start()
	{
		// Binding happens in Start, so clicks before the dialog's first frame are not handled.
		confirm.SafeBindButtonClicked (ConfirmClicked, false);
	}
	#endregion
	
	#region OnConfirm
	/// <summary>
	/// The callback runs before Close, so it sees the dialog still open; with no callback the
	/// dialog simply closes.
	/// </summary>
	private void ConfirmClicked(ButtonClicked sender, bool Clicked)
	{
		// if there is a confirmEvent to run --> run it
		if (confirmEvent != null) confirmEvent(this);
		Close();
	}
	#endregion

}
