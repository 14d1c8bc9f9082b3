/*
 * Tests the purchase screens and the achievements button, building each component with Scene.Make
 * so its fields are set before activation. They check that item texts and icons reach the labels
 * and sprites, that a confirm click runs confirmEvent while the dialog is still open and then
 * closes it, and that the achievements button asks for sign-in only while signed out.
 */
using UnityEngine;
using Xunit;

public class DialogTests
{
	[Fact]
	public void PurchaseItemShowsItsTextsInLabels()
	{
		UILabel title = Scene.Make<UILabel>(), shortText = Scene.Make<UILabel>(), reward = Scene.Make<UILabel>();
		JEPurchaseItem item = Scene.Make<JEPurchaseItem>(i => {
			i.itemInfoTitle = "Gun"; i.itemInfoShort = "Short"; i.itemInfoLong = "Long"; i.itemRewardText = "+100k";
			i.itemInfoTitleLabel = title; i.itemInfoShortLabel = shortText; i.itemRewardTextLabel = reward;
		});

		// Make only activates, so Start is sent by hand, as the player loop would.
		item.gameObject.SendMessage("Start");
		Assert.Equal(new[] { "Gun", "Short", "+100k" }, new[] { title.text, shortText.text, reward.text });

		item.itemInfoTitle = "Rifle";
		// After a field changes, SetInfo is called to copy it into the label again.
		item.SetInfo();
		Assert.Equal("Rifle", title.text);
	}

	[Fact]
	public void PurchaseDialogShowsItemAndConfirms()
	{
		UISprite icon = Scene.Make<UISprite>(s => { s.atlas = Scene.Make<UIAtlas>(); s.spriteName = "gun"; });
		JEPurchaseItem item = Scene.Make<JEPurchaseItem>(i => { i.itemInfoTitle = "Gun"; i.itemRewardText = "+100k"; i.itemIcon = icon; });
		ButtonClicked confirm = Scene.Make<ButtonClicked>();
		JEPurchaseNotificationDialog dialog = Scene.Make<JEPurchaseNotificationDialog>(d => {
			d.itemTitle = Scene.Make<UILabel>(); d.itemRewardText = Scene.Make<UILabel>(); d.itemIcon = Scene.Make<UISprite>(); d.confirm = confirm;
		});

		dialog.SetPurchaseItem(item);
		// A null item after a real one must leave the first item's texts and icon, as the asserts
		// below check.
		dialog.SetPurchaseItem(null);
		Assert.Equal("Gun", dialog.itemTitle.text);
		Assert.Equal("+100k", dialog.itemRewardText.text);
		// Same, not Equal: the atlas reference itself has to reach the dialog's icon.
		Assert.Same(icon.atlas, dialog.itemIcon.atlas);
		Assert.Equal("gun", dialog.itemIcon.spriteName);

		bool openAtConfirm = false;
		// Records whether it got this dialog while its object was still active, which shows
		// confirmEvent runs before the close.
		dialog.confirmEvent = d => openAtConfirm = d == dialog && d.gameObject.activeSelf;
		// Start is sent before the click, as the dialog is expected to bind the confirm button
		// there.
		dialog.gameObject.SendMessage("Start");
		confirm.gameObject.SendMessage("OnClick");
		Assert.True(openAtConfirm);
		Assert.False(dialog.gameObject.activeSelf);

		// With no confirmEvent, the click must still close the dialog.
		dialog.confirmEvent = null;
		dialog.gameObject.SetActive(true);
		confirm.gameObject.SendMessage("OnClick");
		Assert.False(dialog.gameObject.activeSelf);
	}

	[Fact]
	public void AchievementsButtonSignsInThenShowsAchievements()
	{
		ButtonClicked button = Scene.Make<ButtonClicked>(), iosButton = Scene.Make<ButtonClicked>();
		// Hidden first, so the assert after Start shows that Start turns it on while the iOS
		// button, active from Make, is turned off.
		button.gameObject.SetActive(false);
		JEGamePlayServicesCheckAchievments check = Scene.Make<JEGamePlayServicesCheckAchievments>(c => { c.activationButton = button; c.iosActivationButton = iosButton; });

		check.gameObject.SendMessage("Start");
		Assert.True(button.gameObject.activeSelf);
		Assert.False(iosButton.gameObject.activeSelf);

		// Signed out: the stub's Authenticate refuses, yet the achievements UI is still shown.
		string signedOut = Scene.Output(() => button.gameObject.SendMessage("OnClick"));
		Assert.Contains("Authenticate refused", signedOut);
		Assert.Contains("Social.ShowAchievementsUI", signedOut);

		Social.localUser.authenticated = true;
		string signedIn = Scene.Output(() => button.gameObject.SendMessage("OnClick"));
		// Reset before the asserts, so a failing assert can't leave the shared user signed in for
		// other tests.
		Social.localUser.authenticated = false;
		Assert.DoesNotContain("Authenticate", signedIn);
		Assert.Contains("Social.ShowAchievementsUI", signedIn);
	}
}
