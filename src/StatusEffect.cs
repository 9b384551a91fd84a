/*
 * Holds a status effect's settings as a Unity asset: when it applies, HUD display, its list of
 * effects, and how long it lasts, optionally in ticks. IsInstant and IsPermanent read only
 * durationType.
 */
using System.Collections.Generic;
using UnityEngine;

public class StatusEffect : ScriptableObject {

	public bool isChild;
	public ApplyMode mode;
	public bool showHUD;
	public Sprite icon;
	public Color color = Color.white;
	public List<Effect> myEffects = new List<Effect>();
	public StatusEffectDurationType durationType;
	public float duration;
	public bool useTicks;
	public int totalTicks = 3;
	public float delayInSecs = 0.1f;

	public bool IsInstant() {
		return durationType == StatusEffectDurationType.Instant;
	}

	public bool IsPermanent() {
		return durationType == StatusEffectDurationType.Permanent;
	}
}

public enum ApplyMode { OnStart, OnTick, OnEnd }

public enum StatusEffectDurationType { Instant, Timed, Permanent }
