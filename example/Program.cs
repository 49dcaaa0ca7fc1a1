// The start: Unity's part. Builds the scene, runs the frames, feeds taps and keys from standard input.
using System;
using UnityEngine;

// Builds a scene of two inactive templates, three launchers whose Spawner1 components share one
// template and one clip, and ads and analytics objects, then runs one frame. Each input line may
// tap a launcher or press Escape, then runs frames and prints every active object's transform.
var firework = new GameObject("firework") { tag = "firework" };
firework.SetActive(false);
var fisek = new GameObject("fisek");
fisek.AddComponent<Rigidbody2D>();
fisek.AddComponent<Move>().firework = firework.transform;
fisek.SetActive(false);
var launchers = new GameObject[3];
for (int i = 0; i < 3; i++)
{
	launchers[i] = new GameObject("launcher" + i);
	launchers[i].transform.position = new Vector3(2 * i - 2, -4, 0);
	var spawner = launchers[i].AddComponent<Spawner1>();
	spawner.fisek = fisek;
	spawner.sound = new AudioClip { name = "drum" };
}
var ads = new GameObject("ads");
ads.AddComponent<AdMobPluginScript>();
ads.AddComponent<SceneManager>();
new GameObject("analytics").AddComponent<GoogleAnalytics>();
Engine.Frame();

string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Split(' ');
	if (words[0] == "tap")
		launchers[int.Parse(words[1])].SendMessage("OnMouseDown");
	if (words[0] == "escape")
		Input.Press(KeyCode.Escape);
	// Without "wait", until is 0, so exactly one frame runs; "wait 1" keeps running frames until
	// Time.time passes its starting value plus one.
	var until = words[0] == "wait" ? Time.time + float.Parse(words[1]) : 0;
	do Engine.Frame(); while (Time.time < until);
	foreach (var o in Engine.Scene())
		Console.WriteLine($"{o.name} at {o.transform.position} turned {o.transform.rotation} scale {o.transform.localScale}");
}
