using System;
using UnityEngine;

/// <summary>
/// Plays the engine's part for a field scene: Load builds the scene's objects by name and starts them
/// as the scene loads, and Frame runs one Update on each object with the keys held in that frame.
/// </summary>
public static class FieldScene
{
	public static void Load(string scenename)
	{
		GameObject.UnloadScene ();
		// No key is held as the scene loads.
		Input.SetKeys ();
		Make ("GameControl", typeof(GameController), typeof(EnemyData));
		Make ("BattleCount", typeof(ReceiveText), typeof(Renderer), typeof(TextMesh));
		Make ("MyNewMusic", typeof(CSCMusic));
		Make ("EncounterMark", typeof(Visible), typeof(Renderer));
		// Blank placeholders for the sound effects' clips.
		Make ("SoundEffects", typeof(NewSoundEffects), typeof(AudioSource)).GetComponent<NewSoundEffects> ().soundeffects =
			new AudioClip[] { new AudioClip { name = "FightStart" }, new AudioClip { name = "RandomMark" } };
		Make ("Encounter", typeof(Encounter), typeof(Visible), typeof(BasicAnimation), typeof(Renderer), typeof(Animator));
		for (int i = 1; i <= 5; i++)
		{
			Make ("Enemy" + i, typeof(MyCharacter), typeof(CharSprite));
		}
		foreach (GameObject theobject in GameObject.scene)
		{
			theobject.SendMessage ("Start");
		}

		// What the game does as a field scene starts.
		GameObject.Find ("GameControl").GetComponent<GameController> ().scenename = scenename;
		Encounter theEncounter = GameObject.Find ("Encounter").GetComponent<Encounter> ();
		theEncounter.InitializeMark ();
		theEncounter.SetUpTrigger ();
	}

	public static void Frame(params string[] keys)
	{
		Input.SetKeys (keys);
		foreach (GameObject theobject in GameObject.scene)
		{
			theobject.SendMessage ("Update");
		}
	}

	private static GameObject Make(string name, params Type[] parts)
	{
		GameObject theobject = new GameObject (name);
		foreach (Type thepart in parts)
		{
			theobject.AddComponent (thepart);
		}
		return theobject;
	}
}
