/*
 * Mute toggle button that keeps its volume in PlayerPrefs. Start counts its own runs under
 * soundck, seeds vol to 1 on the first run and hides the bgtexture1 overlay. Update applies the
 * stored vol to AudioListener every frame. A click flips vol between 0 and 1 and shows the overlay
 * only while muting.
 */
using System;
using UnityEngine;

[Serializable]
public partial class stopsound : MonoBehaviour {
	bool sound;
	int soundck;
	float vol;
	public GameObject bgtexture1;
	public stopsound() => sound = true;
	public override void Start() {
		Color bgcolor = bgtexture1.renderer.material.color;
		bgcolor.a = 0;
		bgtexture1.renderer.material.color = bgcolor;
		// A missing key reads as 0, so the first run stores 1. Otherwise a stored 2 becomes 3.
		soundck = (int)(PlayerPrefs.GetFloat("soundck") + 1);
		PlayerPrefs.SetFloat("soundck", soundck);
		PlayerPrefs.Save();
		// Only on the first launch is vol created at 1.
		if (PlayerPrefs.GetFloat("soundck") <= 1) {
			PlayerPrefs.SetFloat("vol", 1.0f);
			PlayerPrefs.Save();
		}
		// The flag follows the stored volume, so the first press toggles it.
		sound = PlayerPrefs.GetFloat("vol") > 0;
	}
	public override void Update() {
		// Re-read every frame, so any change to the stored vol applies on the next frame.
		vol = PlayerPrefs.GetFloat("vol");
		AudioListener.volume = vol;
		Color color = renderer.material.color;
		// The button's alpha mirrors the volume: opaque at 1 and invisible when muted at 0.
		color.a = vol;
		renderer.material.color = color;
	}
	public override void OnMouseDown() {
		if (sound) {
			sound = false;
			vol = 0;
			PlayerPrefs.SetFloat("vol", vol);
			PlayerPrefs.Save();
			Color bgcolor = bgtexture1.renderer.material.color;
			bgcolor.a = 1;
			bgtexture1.renderer.material.color = bgcolor;
		} else {
			vol = 1;
			sound = true;
			PlayerPrefs.SetFloat("vol", vol);
			PlayerPrefs.Save();
			Color bgcolor = bgtexture1.renderer.material.color;
			bgcolor.a = 0;
			bgtexture1.renderer.material.color = bgcolor;
		}
	}
	/// <summary>
	/// Clearing alpha on release means the overlay is visible only while the click that muted is
	/// held.
	/// </summary>
	public override void OnMouseUp() {
		Color bgcolor = bgtexture1.renderer.material.color;
		bgcolor.a = 0;
		bgtexture1.renderer.material.color = bgcolor;
	}
	public override void Main() {}
}
