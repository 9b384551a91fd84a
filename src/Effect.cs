/*
 * An asset type with no members of its own, listed in StatusEffect.myEffects.
 */
using UnityEngine;

public class Effect : ScriptableObject {
}
