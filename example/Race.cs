// Plays the engine's part for the scripts in src/: builds a track and a car, draws the gizmos,
// calls Awake and Start, then fires the checkpoint triggers given on the command line.
// Usage: dotnet run --project example -- LAPS CHECKPOINTS PASS...
using System;
using System.Linq;
using UnityEngine;

public class Race {
	public CarCheckpoint car;
	public checkpoints[] track;
	public TextMesh label;
	Collider carCollider, other;
	
	public Race (int laps, int count) {
		label = new GameObject("Lap").AddComponent<TextMesh>();
		track = new checkpoints[count];
		Transform[] points = new Transform[count];
		for (int i = 0; i < count; i++) {
			GameObject point = new GameObject("Checkpoint " + i);
			point.transform.position = new Vector3 { x = i * 10 };
			point.AddComponent<Renderer>();
			track[i] = point.AddComponent<checkpoints>();
			track[i].T = label;
			track[i].NumOfLaps = laps;
			point.AddComponent<DrawWaypoints>().OnDrawGizmos();
			points[i] = point.transform;
		}
		GameObject body = new GameObject("Car");
		body.tag = "Player";
		car = body.AddComponent<CarCheckpoint>();
		car.checkPointArray = points;
		carCollider = body.AddComponent<Collider>();
		other = new GameObject("Other").AddComponent<Collider>();
		car.Awake();
		car.Start();
		foreach (checkpoints point in track)
			point.Start();
	}
	
	// Fires checkpoint n's trigger with the car, or for "x" checkpoint 0's with another collider.
	public virtual string Pass (string pass) {
		if (pass == "x")
			track[0].OnTriggerEnter(other);
		else
			track[int.Parse(pass)].OnTriggerEnter(carCollider);
		return Line(pass);
	}
	
	// The pass, the lap label and each checkpoint's alpha in track order.
	public virtual string Line (string pass) {
		return pass + " |" + label.text + " | " + string.Join(" ", car.checkPointArray.Select(p => p.GetComponent<Renderer>().material.color.a));
	}
	
	public static void Main (string[] args) {
		Race race = new Race(int.Parse(args[0]), int.Parse(args[1]));
		Console.WriteLine(race.Line("start"));
		foreach (string pass in args.Skip(2))
			Console.WriteLine(race.Pass(pass));
	}
}
