// A stand-in for the parts of Unity that the script uses, not Unity.
using System;

namespace UnityEngine {
	public class Object {
		public string name;

		public override string ToString() {
			return name;
		}
	}

	public class ScriptableObject : Object {
	}

	public class Sprite : Object {
	}

	public class GUIStyle {
	}

	public struct Color {
		public float r, g, b, a;
		public static Color white = new Color { r = 1, g = 1, b = 1, a = 1 };

		public override string ToString() {
			return r + "," + g + "," + b + "," + a;
		}
	}

	public static class Mathf {
		public static int Max(int a, int b) {
			return Math.Max(a, b);
		}
	}
}

namespace UnityEditor {
	using UnityEngine;

	public class CustomEditor : Attribute {
		public CustomEditor(Type inspectedType) {
		}
	}

	public class Editor : ScriptableObject {
		public Object target;

		public virtual void OnInspectorGUI() {
		}
	}

	public static class Undo {
		/// <summary>
		/// Records nothing in this stub, unlike Unity, which saves the object's state so the next
		/// changes can be undone.
		/// </summary>
		public static void RecordObject(Object obj, string name) {
		}
	}

	public static class EditorStyles {
		public static GUIStyle boldLabel = new GUIStyle();
	}

	public static class EditorGUILayout {
		public static string[] edits = new string[0];

		/// <summary>
		/// Takes a control's value from the first matching label=value edit instead of user input
		/// and prints it; Unity instead draws an interactive control.
		/// </summary>
		static T Field<T>(string label, T value, Func<string, T> parse) {
			var edit = Array.Find(edits, e => e.StartsWith(label + "="));
			if (edit != null)
				value = parse(edit.Substring(label.Length + 1));
			Console.WriteLine(label + ": " + value);
			return value;
		}

		public static void Space() {
			Console.WriteLine();
		}

		public static void LabelField(string label, GUIStyle style) {
			Console.WriteLine(label);
		}

		public static bool Toggle(string label, bool value) {
			return Field(label, value, bool.Parse);
		}

		public static Enum EnumPopup(string label, Enum selected) {
			return Field(label, selected, text => (Enum)Enum.Parse(selected.GetType(), text));
		}

		public static int IntField(string label, int value) {
			return Field(label, value, int.Parse);
		}

		public static float FloatField(string label, float value) {
			return Field(label, value, float.Parse);
		}

		public static float Slider(string label, float value, float leftValue, float rightValue) {
			return Field(label, value, text => Math.Clamp(float.Parse(text), leftValue, rightValue));
		}

		public static Color ColorField(string label, Color value) {
			return Field(label, value, text => {
				var c = Array.ConvertAll(text.Split(','), float.Parse);
				return new Color { r = c[0], g = c[1], b = c[2], a = c[3] };
			});
		}

		public static Object ObjectField(string label, Object obj, Type objType) {
			return Field(label, obj, text => {
				var picked = (Object)Activator.CreateInstance(objType);
				picked.name = text;
				return picked;
			});
		}
	}
}
