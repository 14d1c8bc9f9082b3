// The start: Unity's part and no more. It builds a small scene from the scripts as the Inspector
// would (fields set on inactive objects, then activated), runs frames and clicks a button.
using System;
using UnityEngine;

static class Program
{
	static T Add<T>(GameObject gameObject) where T : Component, new()
	{
		return gameObject.AddComponent<T>();
	}

	static void Main()
	{
		Application.isEditor = true;
		GameObject scene = new GameObject("Scene");
		scene.SetActive(false);
		Add<JEApplicationQuit>(scene);
		Add<JECrashFixerOnGUI>(scene);
		JEAdditiveLoading loading = Add<JEAdditiveLoading>(scene);
		loading.sceneNameToLoad = "GUIScene_Talents";
		loading.loadingScreen = new GameObject("Loading Screen");
		loading.loadingSlider = Add<UISlider>(loading.loadingScreen);
		loading.loadingScreen.SetActive(false);

		GameObject zombie = new GameObject("Zombie");
		zombie.SetActive(false);
		Add<ActionBase>(zombie);
		Add<JETDUnitKillTimer>(zombie).timeAlive = 0.5f;

		GameObject shop = new GameObject("Shop");
		shop.SetActive(false);
		JEPurchaseItem item = Add<JEPurchaseItem>(shop);
		item.itemInfoTitle = "Sniper Rifle";
		item.itemRewardText = "+100k";
		JEPurchaseNotificationDialog dialog = Add<JEPurchaseNotificationDialog>(shop);
		dialog.itemTitle = Add<UILabel>(shop);
		dialog.itemRewardText = Add<UILabel>(shop);
		dialog.confirm = Add<ButtonClicked>(new GameObject("Confirm"));
		dialog.confirmEvent = d => Console.WriteLine("Bought " + dialog.itemTitle.text + " for " + dialog.itemRewardText.text);

		GameObject[] objects = { scene, zombie, shop };
		foreach (GameObject gameObject in objects) gameObject.SetActive(true);
		foreach (GameObject gameObject in objects) gameObject.SendMessage("Start");
		dialog.SetPurchaseItem(item);

		Time.deltaTime = 0.25f;
		for (int frame = 1; frame <= 4; frame++)
		{
			Application.loading.progress = frame / 4f;
			Application.loading.isDone = frame == 4;
			foreach (GameObject gameObject in objects) gameObject.SendMessage("Update");
			scene.SendMessage("OnGUI");
			Console.WriteLine("Frame " + frame + ": loading " + loading.loadingSlider.value + ", screen shown " + loading.loadingScreen.activeSelf + ", zombie alive " + zombie.activeSelf);
		}

		dialog.confirm.gameObject.SendMessage("OnClick");
		Console.WriteLine("Shop open after confirm: " + shop.activeSelf);
	}
}
