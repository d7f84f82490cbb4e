using System;
using UnityEngine;

// The engine's part: loads the field scene named by the argument, then runs one frame for each line of
// standard input, the line naming the keys held in it ("right", "left", "up", "down", "return"; empty
// for none), and prints what the screen and the speaker show whenever it changes.
FieldScene.Load (args.Length > 0 ? args [0] : "Beach1");
Renderer meter = GameObject.Find ("Encounter").GetComponent<Renderer> ();
Animator meteranimation = GameObject.Find ("Encounter").GetComponent<Animator> ();
Renderer mark = GameObject.Find ("EncounterMark").GetComponent<Renderer> ();
Renderer counter = GameObject.Find ("BattleCount").GetComponent<Renderer> ();
TextMesh countertext = GameObject.Find ("BattleCount").GetComponent<TextMesh> ();
AudioSource speaker = GameObject.Find ("SoundEffects").GetComponent<AudioSource> ();
string[] shown = new string[3];
int heard = 0;
int frame = 0;
Show ();
string line;
while ((line = Console.ReadLine ()) != null)
{
	frame++;
	FieldScene.Frame (line.Split (' ', StringSplitOptions.RemoveEmptyEntries));
	Show ();
}

void Show()
{
	string[] now = {
		meter.enabled ? "meter " + meteranimation.state : "meter hidden",
		mark.enabled ? "mark shown" : "mark hidden",
		counter.enabled ? "battles left " + countertext.text : "battles left hidden" };
	for (int i = 0; i < now.Length; i++)
	{
		if (now [i] != shown [i])
		{
			Console.WriteLine ("frame " + frame + ": " + now [i]);
			shown [i] = now [i];
		}
	}
	for (; heard < speaker.played.Count; heard++)
	{
		Console.WriteLine ("frame " + frame + ": sound " + speaker.played [heard].name);
		// Every fight starts with this sound, once it is set up.
		if (speaker.played [heard].name == "FightStart")
		{
			ShowBattle ();
		}
	}
}

void ShowBattle()
{
	GameController theMain = GameObject.Find ("GameControl").GetComponent<GameController> ();
	Console.WriteLine ("frame " + frame + ": battle, song " + GameObject.Find ("MyNewMusic").GetComponent<CSCMusic> ().startbattlesong
		+ ", " + theMain.enemiesatonce + " at once");
	for (int i = 1; i <= theMain.enemycount; i++)
	{
		MyCharacter enemy = GameObject.Find ("Enemy" + i).GetComponent<MyCharacter> ();
		Console.WriteLine ("frame " + frame + ": Enemy" + i + " " + enemy.myname + ", HP " + enemy.HP + ", speed " + enemy.Speed
			+ ", xp " + enemy.xp + ", " + enemy.AbilityName [0]);
	}
}
