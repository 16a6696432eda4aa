// The start: plays Unity's part, with each level's objects as its scene holds them; calls what the UI
// buttons and the bike's physics would.
using System;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

// A power-of-two fraction, so 32 frames add up to exactly one second of Time.time.
const float frame = 1 / 32f;
Screen.height = 720;

// Level 0: the loading screen.
Add<Loading>("Loading");
Add<InterstitialOnStartup>("InterstitialOnStartup");
// Application.loadedLevel changes only at the end of an Engine.Frame that follows a LoadLevel
// call, so this runs frames until a script asks for level 1; if none does, it never stops.
while (Application.loadedLevel != 1) {
	Engine.Frame(frame);
}
Console.WriteLine("loading, startup: interstitials shown " + AdClient.interstitialsShown + ", level " + Application.loadedLevel);

// Level 1: the menu.
Rotate rotate = Add<Rotate>("Rotate");
rotate.factor = 90;
LookAt lookAt = Add<LookAt>("LookAt");
lookAt.target = new GameObject("Target").transform;
lookAt.target.position = new Vector3(1, 0, 1);
// Thirty-two frames make one second, so with factor 90 the spin should end at 90° about up, (0,
// 0.707, 0, 0.707), and the look-at at a 45° yaw toward (1, 0, 1), (0, 0.383, 0, 0.924), as
// ScriptTests expects.
for (int i = 0; i < 32; i++) {
	Engine.Frame(frame);
}
Console.WriteLine("spin: rotation " + Turn(rotate.transform.rotation));
Console.WriteLine("look at: rotation " + Turn(lookAt.transform.rotation));
// LoadLevel only records the level; the next frame destroys every object not kept, so the menu
// objects are gone before the game's are added.
Application.LoadLevel(2);
Engine.Frame(frame);

// Level 2: the game.
Add<Game>("Game");
BikeControl bike = Add<BikeControl>("Motorbike2");
BikeHooks hooks = bike.gameObject.AddComponent<BikeHooks>();
Camera camera = Add<Camera>("Main Camera");
BikeCamera bikeCamera = camera.gameObject.AddComponent<BikeCamera>();
Text scoreText = Add<Text>("GameScoreText");
GuiHandler gui = Add<GuiHandler>("GuiHandler");
BannerAd banner = Add<BannerAd>("BannerAd");
banner.bannerAdUnitId = "ca-app-pub-3940256099942544/6300978111";
banner.adPosition = AdPosition.Bottom;
banner.mainCamera = camera;
InterstitialOnTimeup timeup = Add<InterstitialOnTimeup>("InterstitialOnTimeup");
Add<Quit>("Quit");
// Objects added after a load get no OnLevelWasLoaded; this frame runs their Start and first
// Update.
Engine.Frame(frame);
Rect rect = camera.rect;
Console.WriteLine($"banner: camera rect ({rect.x:0.###}, {rect.y:0.###}, {rect.width:0.###}, {rect.height:0.###}), banner shows {AdClient.BannerShows}");

gui.OnAccelerateDown();
string inputs = "accelerate " + bike.accelInput;
gui.OnAccelerateUp();
gui.OnBrakeDown();
inputs += ", brake " + bike.accelInput;
gui.OnBrakeUp();
gui.OnNitroDown();
inputs += ", nitro " + bike.nitroInput;
gui.OnNitroUp();
gui.OnChangeCamera();
Console.WriteLine("buttons: " + inputs + "; released " + bike.accelInput + ", " + bike.nitroInput + "; view " + bikeCamera.view);

hooks.OnAirTimeStart();
// 80 frames of 1/32 s are 2.5 s in the air, which Game turns into 25 points; the frame after that
// lets the score text show them.
for (int i = 0; i < 80; i++) {
	Engine.Frame(frame);
}
hooks.OnAirTimeEnd();
Engine.Frame(frame);
Console.WriteLine("air time: score " + scoreText.text);

if (!timeup.IsLoading()) {
	timeup.PreloadInterstitial();
}
timeup.Show();
Console.WriteLine("time-up: interstitials shown " + AdClient.interstitialsShown);

// Escape counts as down only during this one frame.
Engine.Frame(frame, KeyCode.Escape);
Console.WriteLine("back key: Quit called " + Engine.quitCalled);

static T Add<T> (string name) where T : Component, new() {
	return new GameObject(name).AddComponent<T>();
}

static string Turn (Quaternion q) {
	return $"({q.x:0.###}, {q.y:0.###}, {q.z:0.###}, {q.w:0.###})";
}
