// The example: does the engine's part for one scene that holds the four scripts.
using System;
using UnityEngine;

var button = new stopsound { bgtexture1 = new GameObject() };
MonoBehaviour[] scene = {
	new redirectlevel { lev = "menu" },
	new soundchange { soundnum = 1 },
	new soundloop { sou1 = new AudioClip { name = "theme" }, sou2 = new AudioClip { name = "game" } },
	button,
};
foreach (var script in scene) script.Start();
Time.deltaTime = 0.02f;
while (Application.loadedLevelName == null) {
	foreach (var script in scene) script.FixedUpdate();
	foreach (var script in scene) script.Update();
}
for (int press = 0; press < 2; press++) {
	button.OnMouseDown();
	button.Update();
	Console.WriteLine("volume " + AudioListener.volume);
	button.OnMouseUp();
}
