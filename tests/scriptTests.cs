/*
 * Runs the scene scripts through the stub engine by calling SendMessage in the engine's order,
 * then checks the loaded scene name, the saved prefs file and the console text.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the engine's static state isn't shared by tests running in parallel.
public class scriptTests {
	/// <summary>
	/// Captures console text so the ad and scene-load stub messages can be compared.
	/// </summary>
	StringWriter output = new StringWriter ();

	public scriptTests () {
		// Removes prefs from earlier runs so the file-absence check reflects only this test.
		File.Delete ("prefs.txt");
		Console.SetOut (output);
	}

	/// <summary>
	/// Each case needs two Updates: for scene1, z 229 keeps scene1 with nothing saved, then z 230
	/// loads levelMenu and saves sahne2=1.
	/// </summary>
	[Theory]
	[InlineData ("scene1", 229, 230, "levelMenu", "sahne2=1")]
	[InlineData ("scene4", 152, 151, "levelMenu", "sahne5=1")]
	[InlineData ("scene10", 15, 14, "mainMenu", null)]
	public void finishLoadsNextMenuPastThreshold (string scene, float shortZ, float z, string next, string unlock) {
		Application.LoadLevel (scene);
		var finish = new finishScript ();
		finish.transform.position = new Vector3 (0, 0, shortZ);
		finish.SendMessage ("Start");
		finish.SendMessage ("Update");
		Assert.Equal (scene, Application.loadedLevelName);
		Assert.False (File.Exists ("prefs.txt"));
		finish.transform.position = new Vector3 (0, 0, z);
		finish.SendMessage ("Update");
		Assert.Equal (next, Application.loadedLevelName);
		if (unlock != null) Assert.Contains (unlock, File.ReadAllLines ("prefs.txt"));
	}

	[Fact]
	public void engelRestartsLevelAndShowsAd () {
		Application.LoadLevel ("scene3");
		var over = new gameOver ();
		over.SendMessage ("Start");
		// Drops whatever Start printed, so only the collisions' output is compared.
		output.GetStringBuilder ().Clear ();
		over.SendMessage ("OnCollisionEnter", new Collision { gameObject = new GameObject { name = "tree" } });
		Assert.Equal ("", output.ToString ());
		over.SendMessage ("OnCollisionEnter", new Collision { gameObject = new GameObject { name = "engel" } });
		Assert.Equal ($"load scene3 ({Application.loadedLevel})\nads: ad shown\nads: ad loaded\n", output.ToString ());
	}

	[Fact]
	public void splashIsBlazeLandscape () {
		new splash ().SendMessage ("OnGUI");
		Assert.Equal ("ads: splash BLAZE LANDSCAPE\n", output.ToString ());
	}
}
