// Plays Unity's part: shows a new StatusEffect in its inspector with these edits.
using UnityEditor;

class Inspector {
	static void Main(string[] args) {
		EditorGUILayout.edits = args;
		new StatusEffectEditor { target = new StatusEffect() }.OnInspectorGUI();
	}
}
