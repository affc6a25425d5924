/*
 * Keeps soundloop's static clip selector set to soundnum on start and every frame, choosing which
 * track the persistent player starts.
 */
using System;
using UnityEngine;

[Serializable]
public partial class soundchange : MonoBehaviour {
	public int soundnum;
	public soundchange() {}
	public override void Start() => soundloop.destroysound1 = soundnum;
	public override void Update() => soundloop.destroysound1 = soundnum;
	public override void Main() {}
}
