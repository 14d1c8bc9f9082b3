/*
 * Tests the unit kill timer, the hide manager and the additive loading screen. Each drives frames
 * by hand with Scene.Frames and checks the active state of objects. Shared statics are restored
 * and the hide components switched off, so later tests start clear.
 */
using UnityEngine;
using Xunit;

public class UnitTests
{
	[Fact]
	public void KillTimerKillsUnitAfterTimeAlive()
	{
		GameObject unit = Scene.Inactive("unit");
		ActionBase action = unit.AddComponent<ActionBase>();
		HealthBase health = unit.AddComponent<HealthBase>();
		// A death type other than DontRegister, so the assert can show the timer sets it.
		action.deathType = (Globals.DamageType)1;
		health.health = 10;
		unit.AddComponent<JETDUnitKillTimer>().timeAlive = 1;
		unit.SetActive(true);

		JEEnginePause.SystemPaused = true;
		// Paused frames add no time, so three frames of 0.5 leave the unit alive.
		Scene.Frames(unit, 3, 0.5f);
		JEEnginePause.SystemPaused = false;
		Assert.True(unit.activeSelf);

		// Two unpaused frames of 0.5 reach timeAlive 1, and the unit dies with DontRegister and
		// zero health.
		Scene.Frames(unit, 2, 0.5f);
		Assert.False(unit.activeSelf);
		Assert.Equal(Globals.DamageType.DontRegister, action.deathType);
		Assert.Equal(0, health.health);
	}

	[Fact]
	public void KillTimerDeactivatesPlainObjectAndRestartsOnEnable()
	{
		JETDUnitKillTimer timer = Scene.Make<JETDUnitKillTimer>(t => t.timeAlive = 1);
		GameObject plain = timer.gameObject;

		Scene.Frames(plain, 1, 0.5f);
		plain.SetActive(false);
		// Re-enabling restarts the count: one more 0.5 frame leaves the object alive and a second
		// removes it.
		plain.SetActive(true);
		Scene.Frames(plain, 1, 0.5f);
		Assert.True(plain.activeSelf);
		Scene.Frames(plain, 1, 0.5f);
		Assert.False(plain.activeSelf);
	}

	[Fact]
	public void HideManagerFollowsHideSceneObjects()
	{
		GameObject shown = new GameObject("shown");
		JEHideManager manager = Scene.Make<JEHideManager>(m => m.objectsToHide = new[] { shown });
		JEHideSceneObject hide = Scene.Make<JEHideSceneObject>();
		Assert.False(shown.activeSelf);

		GameObject hidden = new GameObject("hidden");
		// A manager made while a hide object is enabled hides its objects at once.
		JEHideManager late = Scene.Make<JEHideManager>(m => m.objectsToHide = new[] { hidden });
		Assert.False(hidden.activeSelf);

		hide.gameObject.SetActive(false);
		Assert.True(shown.activeSelf);
		Assert.True(hidden.activeSelf);
		// The manager is toggled to show it still follows state changes after re-enabling.
		manager.gameObject.SetActive(false);
		manager.gameObject.SetActive(true);
		hide.gameObject.SetActive(true);
		Assert.False(shown.activeSelf);
		hide.gameObject.SetActive(false);
		// Switched off at the end so the shared hide state and these managers don't carry into
		// other tests.
		manager.gameObject.SetActive(false);
		late.gameObject.SetActive(false);
	}

	[Fact]
	public void LoadingScreenFollowsLoadAndCloses()
	{
		GameObject screen = Scene.Inactive("screen");
		JEAdditiveLoading loading = null;
		string output = Scene.Output(() => loading = Scene.Make<JEAdditiveLoading>(l => {
			l.sceneNameToLoad = "Talents"; l.loadingScreen = screen; l.loadingSlider = Scene.Make<UISlider>();
		}));
		Assert.Contains("Application.LoadLevelAdditiveAsync Talents", output);
		Assert.True(screen.activeSelf);

		// Application.loading is the operation the load just asked for, and the test moves it as
		// the engine would.
		Application.loading.progress = 0.5f;
		Scene.Frames(loading.gameObject, 1, 0.1f);
		// Each Update copies the load's progress into the slider.
		Assert.Equal(0.5f, loading.loadingSlider.value);

		Application.loading.isDone = true;
		Scene.Frames(loading.gameObject, 1, 0.1f);
		Assert.False(screen.activeSelf);
	}
}
