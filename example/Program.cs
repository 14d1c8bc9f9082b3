// The start: Unity's part and no more. It builds a small scene from the scripts as the Inspector
// would (fields set on inactive objects, then activated), runs frames and clicks a button.
using System;
using UnityEngine;

static class Program
{
	static void Main()
	{
		// Set before anything activates, because EngineTests expects JEApplicationQuit in the
		// editor to log rather than call Application.Quit when its object comes on.
		Application.isEditor = true;
		GameObject scene = new GameObject("Scene");
		// Kept inactive while fields are set, so Awake and OnEnable run only at activation, after
		// every field is filled.
		scene.SetActive(false);
		scene.AddComponent<JEApplicationQuit>();
		scene.AddComponent<JECrashFixerOnGUI>();
		JEAdditiveLoading loading = scene.AddComponent<JEAdditiveLoading>();
		loading.sceneNameToLoad = "GUIScene_Talents";
		loading.loadingScreen = new GameObject("Loading Screen");
		loading.loadingSlider = loading.loadingScreen.AddComponent<UISlider>();
		// Starts hidden; activating the loading component starts the load and shows it.
		loading.loadingScreen.SetActive(false);

		GameObject zombie = new GameObject("Zombie");
		zombie.SetActive(false);
		zombie.AddComponent<ActionBase>();
		// With deltaTime 0.25, two frames reach 0.5, so the zombie is gone from frame 2 on.
		zombie.AddComponent<JETDUnitKillTimer>().timeAlive = 0.5f;

		GameObject shop = new GameObject("Shop");
		shop.SetActive(false);
		JEPurchaseItem item = shop.AddComponent<JEPurchaseItem>();
		item.itemInfoTitle = "Sniper Rifle";
		item.itemRewardText = "+100k";
		JEPurchaseNotificationDialog dialog = shop.AddComponent<JEPurchaseNotificationDialog>();
		dialog.itemTitle = shop.AddComponent<UILabel>();
		dialog.itemRewardText = shop.AddComponent<UILabel>();
		dialog.confirm = new GameObject("Confirm").AddComponent<ButtonClicked>();
		dialog.confirmEvent = d => Console.WriteLine("Bought " + dialog.itemTitle.text + " for " + dialog.itemRewardText.text);

		GameObject[] objects = { scene, zombie, shop };
		// Every object is activated before any gets Start, as Unity wakes a scene before starting
		// it.
		foreach (GameObject gameObject in objects) gameObject.SetActive(true);
		foreach (GameObject gameObject in objects) gameObject.SendMessage("Start");
		// Called after Start, so the labels already hold the item's title and reward when confirm
		// is clicked.
		dialog.SetPurchaseItem(item);

		Time.deltaTime = 0.25f;
		for (int frame = 1; frame <= 4; frame++)
		{
			// Application.loading is not null only because activating the loading component asked
			// for a load; progress goes 0.25, 0.5, 0.75, 1, and isDone on frame 4 hides the
			// screen.
			Application.loading.progress = frame / 4f;
			Application.loading.isDone = frame == 4;
			foreach (GameObject gameObject in objects) gameObject.SendMessage("Update");
			scene.SendMessage("OnGUI");
			Console.WriteLine("Frame " + frame + ": loading " + loading.loadingSlider.value + ", screen shown " + loading.loadingScreen.activeSelf + ", zombie alive " + zombie.activeSelf);
		}

		// Confirm's object was never deactivated, so it takes the click; confirmEvent prints, then
		// the dialog closes the shop.
		dialog.confirm.gameObject.SendMessage("OnClick");
		Console.WriteLine("Shop open after confirm: " + shop.activeSelf);
	}
}
