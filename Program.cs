// Plays the Unity engine's part: creates the scripts as a scene would, then runs a frame for each line of standard input.
using System;
using UnityEngine;

PhysicsWalker walker = new();
NewBehaviourScript turner = new();
walk_cycle walk = new();
collectItem item = new() { myClip = new AudioClip() };
MonoBehaviour[] scripts = { walker, turner, walk, item, new splash(), new splashScreen { SceneName = "level" } };
walker.Awake();
string line;
while ((line = Console.ReadLine()) != null) {
	foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries)) {
		// name=value sets an input; any other word is sent as a message to every script.
		string[] pair = word.Split('=');
		if (pair.Length > 1)
			Input.values[pair[0]] = float.Parse(pair[1]);
		else
			foreach (MonoBehaviour script in scripts)
				script.SendMessage(word);
	}
	foreach (MonoBehaviour script in scripts) {
		script.SendMessage("FixedUpdate");
		script.SendMessage("Update");
	}
	// Inputs hold for one line only; a held key must be repeated.
	Input.values.Clear();
	Console.WriteLine($"{walker.rigidbody.velocity} {turner.transform.rotation.eulerAngles} {walk.animation.playing ?? "-"} {item.gameObject.destroyed} {AudioSource.played == item.myClip} {Application.loadedLevelName ?? "-"}");
}
