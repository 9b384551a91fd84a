/*
 * Draws a custom Inspector for StatusEffect and writes each edited value straight back to the
 * target after recording an undo step. OnInspectorGUI runs the sections in a fixed order: child
 * mode, HUD, effects list, then duration. When a toggle or the duration type hides a field, that
 * field is reset to a fixed value rather than keeping its edited value.
 */
using UnityEditor;
using UnityEngine;

[System.Serializable]
[CustomEditor(typeof(StatusEffect))]
public class StatusEffectEditor : Editor {

	public StatusEffect script;

	public override void OnInspectorGUI() {
		script = (StatusEffect)target;
		// Recording before any assignment lets one Undo revert every change made in this GUI pass.
		Undo.RecordObject(script, "Edit Status Effect");

		// Activation mode is shown only when Is Child is on, and mode keeps its last value when it
		// is hidden.
		if (ShowIsChild())
			ShowMode();
		EditorGUILayout.Space();
		ShowSprite();
		EditorGUILayout.Space();
		ShowEffectsList();
		EditorGUILayout.Space();
		ShowDuration();
		EditorGUILayout.Space();
	}

	bool ShowIsChild() {
		ShowBoldLabel("Recursive Effects");
		script.isChild = EditorGUILayout.Toggle("Is Child", script.isChild);
		return script.isChild;
	}

	void ShowMode() {
		script.mode = (ApplyMode)EditorGUILayout.EnumPopup("Activation Mode", script.mode);
	}

	void ShowSprite() {
		ShowBoldLabel("HUD");
		script.showHUD = EditorGUILayout.Toggle("Show On HUD", script.showHUD);
		if (script.showHUD) {
			script.icon = EditorGUILayout.ObjectField("Sprite Icon", script.icon, typeof(Sprite)) as Sprite;
			script.color = EditorGUILayout.ColorField("Color", script.color);
		} else {
			script.icon = null;
			script.color = Color.white;
		}
	}

	void ShowEffectsList() {
		ShowBoldLabel("Effects");

		var list = script.myEffects;

		// Negative sizes clamp to 0. Shrinking removes elements from the end, and growing appends
		// null slots, so size 2 to 4 adds two empty elements.
		int newCount = Mathf.Max(0, EditorGUILayout.IntField("Size", list.Count));
		while (newCount < list.Count)
			list.RemoveAt(list.Count - 1);
		while (newCount > list.Count)
			list.Add(null);

		for (int i = 0; i < list.Count; i++) {
			list[i] = EditorGUILayout.ObjectField("Element " + i, list[i], typeof (Effect)) as Effect;
		}
	}

	void ShowDuration() {
		ShowBoldLabel("Duration Options");

		script.durationType = (StatusEffectDurationType)EditorGUILayout.EnumPopup("Duration Type", script.durationType);
		// totalTicks resets to 3, the lowest value the tick slider allows.
		if (script.IsInstant()) {
			script.duration = 0;
			script.useTicks = false;
			script.totalTicks = 3;
		} else if (script.IsPermanent()) {
			script.duration = 0;

			script.useTicks = EditorGUILayout.Toggle("Use Tick", script.useTicks);
			if (script.useTicks)
				script.delayInSecs = EditorGUILayout.Slider("Delay In Secs", script.delayInSecs, 0.1f , 5);
			else
				script.delayInSecs = 0.1f;
			 
		} else {
			script.duration = EditorGUILayout.FloatField("Duration", script.duration);

			script.useTicks = EditorGUILayout.Toggle("Use Tick", script.useTicks);
			// The slider's float is truncated to an int within 3 to 10.
			if (script.useTicks)
				script.totalTicks = (int)EditorGUILayout.Slider("Total Ticks", script.totalTicks, 3, 10);
			else
				script.totalTicks = 3;
		}
	}

	void ShowBoldLabel(string message) {
		EditorGUILayout.LabelField(message, EditorStyles.boldLabel);
	}
}
