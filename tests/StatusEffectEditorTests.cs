/*
 * Renders the editor on one shared asset per test, and Show feeds label=value edits first. Each
 * render builds on the state earlier ones left, so the tests check which hidden fields keep or
 * reset their values.
 */
using UnityEditor;
using Xunit;

public class StatusEffectEditorTests {

	StatusEffect asset = new StatusEffect();

	void Show(params string[] edits) {
		EditorGUILayout.edits = edits;
		new StatusEffectEditor { target = asset }.OnInspectorGUI();
	}

	[Fact]
	public void RecursiveEffects() {
		Show("Is Child=true", "Activation Mode=OnEnd");
		Show("Is Child=false", "Activation Mode=OnTick");
		// The OnTick edit, made with Is Child false, is expected not to reach mode.
		Assert.Equal(ApplyMode.OnEnd, asset.mode);
	}

	[Fact]
	public void Hud() {
		Show("Show On HUD=true", "Sprite Icon=fire", "Color=1,0,0,1");
		Assert.Equal(("fire", 0f), (asset.icon.name, asset.color.g));
		Show("Show On HUD=false");
		// Hiding the HUD is expected to clear the icon and reset color to white.
		Assert.Equal((null, 1f), (asset.icon, asset.color.g));
	}

	[Fact]
	public void Effects() {
		Show("Size=3", "Element 2=burn");
		Assert.Equal((3, "burn"), (asset.myEffects.Count, asset.myEffects[2].name));
		Show("Size=-1");
		Assert.Empty(asset.myEffects);
	}

	[Fact]
	public void DurationOptions() {
		Show("Duration Type=Timed", "Duration=2", "Use Tick=true", "Total Ticks=20");
		Assert.Equal((2f, 10), (asset.duration, asset.totalTicks));
		Show("Duration Type=Permanent", "Delay In Secs=2");
		Assert.Equal((0f, 2f), (asset.duration, asset.delayInSecs));
		Show("Duration Type=Instant");
		Assert.Equal((false, 3), (asset.useTicks, asset.totalTicks));
	}
}
