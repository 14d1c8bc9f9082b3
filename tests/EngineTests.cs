/*
 * Tests the small engine-facing scripts: quitting in and out of the editor, atlas replacement, the
 * OnGUI label, the camera registry and health visibility. Each reads what the stub printed through
 * Scene.Output, or the static state the scripts leave, where a later component overrides an
 * earlier one.
 */
using UnityEngine;
using Xunit;

public class EngineTests
{
	[Fact]
	public void ApplicationQuitOnlyLogsInTheEditor()
	{
		Application.isEditor = true;
		string editor = Scene.Output(() => Scene.Make<JEApplicationQuit>());
		Application.isEditor = false;
		string player = Scene.Output(() => Scene.Make<JEApplicationQuit>());

		Assert.Contains("Cannot quit", editor);
		Assert.DoesNotContain("Application.Quit", editor);
		Assert.Contains("Application.Quit", player);
	}

	[Fact]
	public void AtlasSwitcherReplacesAtAwakeOrOnceBeforeLevelSwitch()
	{
		UIAtlas current = Scene.Make<UIAtlas>(), replacement = Scene.Make<UIAtlas>();
		JEAtlasSwitcher.AtlasRef[] changes = { new JEAtlasSwitcher.AtlasRef { CurrentAtlas = current, ReplacementAtlas = replacement } };

		string output = Scene.Output(() => Scene.Make<JEAtlasSwitcher>(s => s.atlasChanges = changes));
		Assert.Same(replacement, current.replacement);
		Assert.Contains("Resources.UnloadUnusedAssets", output);

		current.replacement = null;
		// With runBeforeLevelLoad the switch waits for RunBeforeLevelSwitch instead of acting at
		// activation.
		Scene.Make<JEAtlasSwitcher>(s => { s.atlasChanges = changes; s.runBeforeLevelLoad = true; });
		Assert.Null(current.replacement);
		JEAtlasSwitcher.RunBeforeLevelSwitch();
		Assert.Same(replacement, current.replacement);
		current.replacement = null;
		// A second call changes nothing, so the pending switch runs only once.
		JEAtlasSwitcher.RunBeforeLevelSwitch();
		Assert.Null(current.replacement);
	}

	[Fact]
	public void CrashFixerDrawsWhiteDotAndKeepsColor()
	{
		Color red = new Color(1, 0, 0, 1);
		// A colour other than white is set first, so the asserts show the fixer draws in white and
		// then restores the earlier colour.
		GUI.color = red;
		JECrashFixerOnGUI fixer = Scene.Make<JECrashFixerOnGUI>();

		string output = Scene.Output(() => fixer.gameObject.SendMessage("OnGUI"));

		Assert.Contains("GUI.Label \".\" " + new Rect(0, 0, 25, 25) + " " + Color.white, output);
		Assert.Equal(red, GUI.color);
	}

	[Fact]
	public void CameraManagerGivesLastAwoken()
	{
		// A first manager with no fields is followed by a second, and the statics must hold the
		// second one's references.
		Scene.Make<JECameraManager>();
		Camera game = Scene.Make<Camera>(), ui = Scene.Make<Camera>();
		GameObject anchor = new GameObject("anchor");
		Scene.Make<JECameraManager>(m => { m.gameCamera = game; m.uiCamera = ui; m.guiAnchor = anchor; });

		Assert.Same(game, JECameraManager.GameCamera);
		Assert.Same(ui, JECameraManager.UICamera);
		Assert.Same(anchor, JECameraManager.GUIAnchor);
	}

	[Fact]
	public void HealthVisibleIsTheLastEnabled()
	{
		JEHideHealth hidden = Scene.Make<JEHideHealth>(h => h.visible = false);
		Scene.Make<JEHideHealth>();
		Assert.True(JEHideHealth.HealthVisible);

		hidden.gameObject.SetActive(false);
		// Re-enabling the hidden one makes it the last enabled again, so its false wins.
		hidden.gameObject.SetActive(true);
		Assert.False(JEHideHealth.HealthVisible);
	}
}
