// The start: plays the engine's and the scenes' part, runs frames, presses the buttons and prints what each screen shows.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// Menu scene.
var menu = new MyAnimation { play = new GameObject () };

// Loading screen.
var loadingImage = new Image ();
new Loading { LoadingObj = loadingImage, list = Sprites ("loading", 20) };
while (SceneManager.activeScene == null) {
	MonoBehaviour.Step (0.1f);
}
var position = menu.play.transform.position;
Console.WriteLine ($"{loadingImage.sprite.name}, then {SceneManager.activeScene}");
Console.WriteLine ($"play at ({position.X}, {position.Y}, {position.Z})");

// Game scene.
var brakeImage = new Image ();
var nitroImage = new Image ();
new BrakeAnimation {
	BrakeOBJ = brakeImage, NitroOBJ = nitroImage,
	brake = Sprites ("brake", 60), nitro = Sprites ("nitro", 60),
	defaultBreak = new Sprite { name = "brake default" }, defaultNitro = new Sprite { name = "nitro default" }
};
new NitrousIndicator ();
MonoBehaviour.Step (0.1f);
Press (true);
Press (false);

// Sets both buttons as the HUD would, then runs 3 s of frames.
void Press (bool on) {
	UIControl.isBrakesOn = on;
	NitrousIndicator.Static.isNitrousOn = on;
	BrakeAnimation._this.AnimationForBrake ();
	BrakeAnimation._this.AnimationForNitro ();
	for (int frame = 0; frame < 30; frame++) {
		MonoBehaviour.Step (0.1f);
	}
	Console.WriteLine ($"{(on ? "held" : "released")}: {brakeImage.sprite.name}, {nitroImage.sprite.name}, volume {AudioListener.volume}");
}

// Blank placeholders for the missing art, named by frame.
Sprite[] Sprites (string name, int count) {
	return Enumerable.Range (0, count).Select (frame => new Sprite { name = name + " " + frame }).ToArray ();
}
