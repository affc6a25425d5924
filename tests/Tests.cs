/*
 * Tests drive the scripts through the stub engine and check their effects on its static state: the
 * level load timing, the music clip choice, the sleep timeout, the sound counter, the listener
 * volume and the button alpha values.
 */
using UnityEngine;
using Xunit;

// One class, as the engine's statics are shared by all the tests.
public class Tests {
	[Fact]
	public void SplashLoadsLevelJustAfterTim() {
		var splash = new redirectlevel { lev = "menu" };
		// The statics are shared across tests and runs, so the level name is cleared first.
		Application.loadedLevelName = null;
		Time.timeScale = 0;
		splash.Start();
		Assert.Equal(1, Time.timeScale);
		// Two steps of 2.5 total 5.0 and leave the level unloaded; one more 0.01 step, 5.01 in
		// all, loads "menu".
		Time.deltaTime = 2.5f;
		splash.Update();
		splash.Update();
		Assert.Null(Application.loadedLevelName);
		Time.deltaTime = 0.01f;
		splash.Update();
		Assert.Equal("menu", Application.loadedLevelName);
	}

	[Fact]
	public void MusicPlaysChosenTrackOnceAndRestartsOnSwitchBack() {
		var choice = new soundchange { soundnum = 1 };
		var music = new soundloop { sou1 = new AudioClip(), sou2 = new AudioClip() };
		music.Start();
		choice.Start();
		Assert.Equal(-1, Screen.sleepTimeout);
		music.FixedUpdate();
		Assert.Same(music.sou1, music.audio.clip);
		// Clearing the clip shows that a second FixedUpdate with an unchanged choice does not
		// assign it again.
		music.audio.clip = null;
		music.FixedUpdate();
		Assert.Null(music.audio.clip);
		choice.soundnum = 2;
		choice.Update();
		music.FixedUpdate();
		Assert.Same(music.sou2, music.audio.clip);
		choice.soundnum = 1;
		choice.Update();
		music.FixedUpdate();
		Assert.Same(music.sou1, music.audio.clip);
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void SoundButtonMutesOnPressAndUnmutesOnNext(float launches) {
		// Start must add one to whatever count is stored, so both 0 and 1 are checked.
		PlayerPrefs.SetFloat("soundck", launches);
		PlayerPrefs.SetFloat("vol", launches);
		var button = new stopsound { bgtexture1 = new GameObject() };
		button.Start();
		Assert.Equal(launches + 1, PlayerPrefs.GetFloat("soundck"));
		button.OnMouseDown();
		Assert.Equal(1, button.bgtexture1.renderer.material.color.a);
		button.Update();
		Assert.Equal(0, AudioListener.volume);
		Assert.Equal(0, button.renderer.material.color.a);
		button.OnMouseUp();
		Assert.Equal(0, button.bgtexture1.renderer.material.color.a);
		button.OnMouseDown();
		button.Update();
		Assert.Equal(1, AudioListener.volume);
		Assert.Equal(1, button.renderer.material.color.a);
	}
}
