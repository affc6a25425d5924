/*
 * Background music player that survives scene loads and keeps the screen awake. Each fixed step it
 * reads the static destroysound1 selector and starts sou1 or sou2 once when the selector changes
 * to that value.
 */
using System;
using UnityEngine;

[Serializable]
public partial class soundloop : MonoBehaviour {
	public static int destroysound1;
	int tim1;
	int tim2;
	public AudioClip sou1;
	public AudioClip sou2;
	public soundloop() {}
	public override void Start () {
		DontDestroyOnLoad(transform.gameObject);
		tim1 = 0;
		tim2 = 0;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}
	public override void FixedUpdate() {
		if (destroysound1 == 1) {
			tim1++;
			if (tim1 == 1) {
				audio.clip = sou1;
				audio.Play();
				// Jumping to 3 means tim1 never equals 1 again while the selector stays 1, so the
				// clip is not restarted. Zeroing tim2 lets a later switch to 2 play sou2.
				tim1 = 3;
				tim2 = 0;
			}
		}
		if (destroysound1 == 2) {
			tim2++;
			if (tim2 == 1) {
				audio.clip = sou2;
				audio.Play();
				tim2 = 3;
				tim1 = 0;
			}
		}
	}
	public override void Main() {}
}
