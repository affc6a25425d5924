/*
 * Loads the level named lev once tim seconds (5 by default) have passed since this scene started.
 */
using System;
using UnityEngine;

[Serializable]
public partial class redirectlevel : MonoBehaviour {
	public float tim;
	float timer;
	public string lev;
	public redirectlevel() => tim = 5;
	public override void Start() {
		timer = 0;
		// Time.timeScale is global, and a 0 left over from a paused scene would freeze deltaTime
		// and this timer.
		Time.timeScale = 1f;
	}
	public override void Update() {
		timer += Time.deltaTime;
		if (timer > tim) Application.LoadLevel(lev);
	}
	public override void Main() {}
}
