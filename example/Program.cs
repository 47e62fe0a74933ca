/*
 * Builds a MainMenu with fake buttons and panels, runs Awake and Start once, then drives it from
 * standard input. Each line sets the stubbed input flags for "esc" or "click x y", or names a
 * MainMenu method to invoke by reflection, and Update runs after every line.
 */
using System.Reflection;
using UnityEngine;

var menuObject = new GameObject("MainMenu");
menuObject.AddComponent<AudioSource>();
var menu = menuObject.AddComponent<MainMenu>();
menu.adio = new AudioClip { name = "click" };
menu.loading = new GameObject("loading");
menu.settings = new GameObject("settings");
menu.exitDialog = new GameObject("exitDialog");
menu.BlackBg = new GameObject("BlackBg");
menu.BlackBg.AddComponent<RectTransform>();
menu.playButton = Button("playButton", 100, 100);
menu.moreappsButton = Button("moreappsButton", 100, 200);
menu.feedbackButton = Button("feedbackButton", 100, 300);
menu.exitDialogYesButton = Button("exitDialogYesButton", 300, 100);
menu.exitDialogNoButton = Button("exitDialogNoButton", 300, 200);

Call("Awake");
Call("Start");
for (string line; (line = Console.ReadLine()) != null;) {
	var words = line.Split(' ');
	Input.escapeHeld = words[0] == "esc";
	Input.mouseDown = words[0] == "click";
	// A click line needs two numbers after the word or float.Parse throws; unknown method names
	// are skipped because GetMethod gives null.
	if (Input.mouseDown) Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
	else if (!Input.escapeHeld) Call(words[0]);
	Call("Update");
}

GameObject Button(string name, float x, float y) {
	var button = new GameObject(name);
	button.AddComponent<SpriteRenderer>();
	button.AddComponent<Collider>().center = new Vector3(x, y, 0);
	return button;
}

void Call(string method) => typeof(MainMenu).GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(menu, null);
