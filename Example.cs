// Plays the Unity host's part: builds the scene, sends Awake and Start, then a frame's Update for each line of standard input.
using UnityEngine;

public static class Example {
	public static void Main(string[] args) {
		GameObject scene = new GameObject();
		Admob admob = scene.AddComponent<Admob>();
		admob.idBanner = args[0];
		admob.idInterstitial = args[1];
		scene.AddComponent<LevelManager>();
		scene.AddComponent<InputTouch>();
		InputTouch.OnTouchScreen += position => System.Console.WriteLine("Touch at " + position.x + ", " + position.y);
		scene.SendMessage("Awake");
		scene.SendMessage("Start");
		string line;
		while ((line = System.Console.ReadLine()) != null) {
			string[] xy = line.Split(' ');
			Input.mouseButtonDown = xy.Length == 2 && float.TryParse(xy[0], out Input.mousePosition.x) && float.TryParse(xy[1], out Input.mousePosition.y);
			scene.SendMessage("Update");
		}
	}
}
