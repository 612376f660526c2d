/*
 * Checks the race scripts through Race: each test builds a fresh track and car, fires checkpoint
 * triggers with Pass, and compares Line's text or the static race fields with expected values. In
 * Line's text a lit checkpoint shows alpha 0.8 and the others 0.2.
 */
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests never run side by side: the scripts keep the race in static fields.
public class RaceTests {
	[Fact]
	public void StartLightsTheFirstCheckpointAndResetsTheRace () {
		// These are set to nonzero values first, so the assertions below show that building a Race
		// resets them rather than leaving defaults.
		CarCheckpoint.currentCheckpoint = 2;
		CarCheckpoint.currentLap = 5;
		CarCheckpoint.startPos = new Vector3 { y = 2 };
		Race race = new Race(2, 3);
		Assert.Equal("start | | 0.8 0.2 0.2", race.Line("start"));
		Assert.Equal(race.car.transform.position, CarCheckpoint.startPos);
		Assert.Equal(0, CarCheckpoint.currentCheckpoint);
		Assert.Equal(0, CarCheckpoint.currentLap);
	}
	
	[Fact]
	public void PassingCheckpointsInOrderCountsLaps () {
		Race race = new Race(2, 3);
		race.Pass("0");
		Assert.Equal(" Lap: 1/2", race.label.text);
		race.Pass("1");
		race.Pass("2");
		Assert.Equal(" Lap: 1/2", race.label.text);
		race.Pass("0");
		Assert.Equal(" Lap: 2/2", race.label.text);
		race.Pass("1");
		race.Pass("2");
		// With two laps, a third pass of checkpoint 0 leaves the label at 2/2.
		race.Pass("0");
		Assert.Equal(" Lap: 2/2", race.label.text);
	}
	
	[Fact]
	public void PassingACheckpointLightsTheNext () {
		Race race = new Race(2, 3);
		Assert.Equal("0 | Lap: 1/2 | 0.2 0.8 0.2", race.Pass("0"));
		race.Pass("1");
		Assert.Equal("2 | Lap: 1/2 | 0.8 0.2 0.2", race.Pass("2"));
	}
	
	[Fact]
	public void OtherCollidersAndCheckpointsOutOfOrderChangeNothing () {
		Race race = new Race(2, 3);
		race.Pass("0");
		string before = race.Line("");
		race.Pass("x");
		Assert.Equal(before, race.Line(""));
		race.Pass("2");
		Assert.Equal(before, race.Line(""));
		Assert.Equal(1, CarCheckpoint.currentCheckpoint);
		Assert.Equal(1, CarCheckpoint.currentLap);
	}
	
	[Fact]
	public void GizmoIsAYellowSphereOfRadiusOneAtTheWaypoint () {
		StringWriter output = new StringWriter();
		// Captures the DrawSphere lines written as the constructor draws each checkpoint's gizmo
		// at x = i * 10.
		System.Console.SetOut(output);
		new Race(2, 2);
		Assert.Equal("Sphere at (0, 0, 0), radius 1, RGBA(1, 1, 0, 1)\nSphere at (10, 0, 0), radius 1, RGBA(1, 1, 0, 1)\n", output.ToString());
	}
}
