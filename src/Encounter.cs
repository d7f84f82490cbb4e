/*
 * Runs random encounters on the field. It turns the current scene into an area, tracks how many
 * regular fights each area has left, and shows that count on a label. SetUpTrigger picks a random
 * threshold; while the encounter is active, Update changes the indicator animation as randomwalk
 * nears that threshold, then raises a mark and opens a short dodge window. Confirm inside the
 * window counts a dodge and rearms with a shorter threshold; letting the window expire calls
 * StartBattle, which picks the enemy group from the area's win count and hands it to the
 * GameController. WinBattle records a win, and StoryBattle starts fixed fights outside this cycle.
 */
using UnityEngine;

public class Encounter : MonoBehaviour
{

	/// <summary>
	/// Area group that SetArea derives from the scene name, such as "Cave" for "Cave3".
	/// SetUpTrigger clears it first, so an unlisted scene leaves it empty and no area switch in
	/// this class then matches.
	/// </summary>
	public string whicharea;
	/// <summary>
	/// Progress value that Update compares with randomtriggervalue; this class only ever sets it
	/// back to zero, in SetUpTrigger and DisableForBattle.
	/// </summary>
	public float randomwalk;
	/// <summary>
	/// Threshold that randomwalk must reach before the mark appears. SetUpTrigger draws it per area
	/// and shrinks it after dodges.
	/// </summary>
	public float randomtriggervalue;
	/// <summary>
	/// Wins per area, indexed Beach 0, Workshop 1, Candy 2, Camp 3, Street 4, Cave 5, Tree 6,
	/// Future 7; "Test" also reads slot 0. Start allocates 20 slots, but only these eight are
	/// touched here.
	/// </summary>
	public int[] areabattlecount;
	/// <summary>
	/// Fights left in the current area, equal to the cap minus wins, set by
	/// DetermineBattlesRemaining; StartBattle reads it to choose the next group.
	/// </summary>
	public int battlesremaining;
	/// <summary>
	/// Dodges in a row since the last battle setup. Each one speeds up the encounter, with a
	/// smaller trigger threshold and shorter dodge windows. StoryBattle and StartBattle reset it to
	/// 0.
	/// </summary>
	public int recentdodgesuccess;
	/// <summary>
	/// Seconds the mark stays up before a fight begins, compared against thetimer.
	/// </summary>
	public float dodgewindow;
	/// <summary>
	/// Extra experience for the fight being set up. It is cleared at the start of every battle
	/// setup and set only on an area's last listed fight, the first time that fight is reached.
	/// </summary>
	public int bonusxp;

	/// <summary>
	/// Seconds since the mark appeared; Update adds Time.deltaTime to it while the mark is active.
	/// </summary>
	public float thetimer;
	/// <summary>
	/// True from the moment the mark appears until SetUpTrigger rearms. While it is true, Update
	/// times the dodge window and does not raise a new mark.
	/// </summary>
	public bool ismarkactive;

	public GameController theMain;
	/// <summary>
	/// Mark shown when the threshold is reached; the dodge window runs while it is up.
	/// </summary>
	public Visible theMark;

	/// <summary>
	/// Gate for Update, whose walk, animation and mark logic run only while this is true.
	/// SetUpTrigger sets it from canbattle, and DisableForBattle clears it.
	/// </summary>
	public bool isactive;
	/// <summary>
	/// True when battlesremaining is above zero; SetUpTrigger arms the encounter only in that case.
	/// </summary>
	public bool canbattle;
	/// <summary>
	/// Update does nothing while this is true; SetUpTrigger and ForceBattle clear it.
	/// </summary>
	public bool ispause;
	/// <summary>
	/// Random fights clear its startbattlesong, and StoryBattle sets one per case.
	/// </summary>
	public CSCMusic theMusic;

	/// <summary>
	/// Label object whose ReceiveText shows battlesremaining.
	/// </summary>
	public GameObject theText;

	/// <summary>
	/// Looks up the controller, counter label and music by scene object name, so objects with
	/// exactly these names must exist when the component starts. theMark is not looked up here;
	/// InitializeMark does that.
	/// </summary>
	void Start()
	{
		theMain = GameObject.Find ("GameControl").GetComponent<GameController>();
		theText = GameObject.Find ("BattleCount");
		theMusic = GameObject.Find ("MyNewMusic").GetComponent<CSCMusic> ();
		bonusxp = 0;
		thetimer = 0.0f;
		dodgewindow = 1.0f;
		recentdodgesuccess = 0;
		randomwalk = 0.0f;
		isactive = false;
		areabattlecount = new int[20];
		for (int i = 0; i < 20; i++) 
		{
			areabattlecount [i] = 0;
		}
	}

	/// <summary>
	/// Zeroes every area's win count. It does not refresh battlesremaining, canbattle or the label;
	/// the next DetermineBattlesRemaining, from SetUpTrigger or WinBattle, then sees the full caps.
	/// </summary>
	public void ResetBattleCount()
	{
		for (int i = 0; i < 20; i++) 
		{
			areabattlecount [i] = 0;
		}
	}

	/// <summary>
	/// Hides both the encounter indicator on this object and the counter label; MakeVisible below
	/// shows both again.
	/// </summary>
	public void MakeInvisible()
	{
		gameObject.GetComponent<Visible>().MakeInvisible();
		theText.GetComponent<ReceiveText>().MakeInvisible ();
	}

	public void MakeVisible()
	{
		gameObject.GetComponent<Visible>().MakeVisible();
		theText.GetComponent<ReceiveText>().MakeVisible ();
	}

	/// <summary>
	/// Takes the encounter out of the Update loop before a fight: isactive goes false, the
	/// indicator and label are hidden, and progress is reset so the next arming starts from zero.
	/// </summary>
	public void DisableForBattle()
	{
		isactive = false;
		MakeInvisible ();
		randomwalk = 0.0f;
	}

	/// <summary>
	/// Maps the scene name held by the GameController to its area group, for example "Tree7" to
	/// "Tree" and "StreetSecret" to "Street". A name not listed leaves whicharea unchanged, which
	/// after SetUpTrigger is the empty string.
	/// </summary>
	public void SetArea()
	{
		switch (theMain.scenename) 
		{
		case "Beach1":
			whicharea = "Beach";
			break;
		case "Beach2":
			whicharea = "Beach";
			break;
		case "Beach3":
			whicharea = "Beach";
			break;
		case "Beach4":
			whicharea = "Beach";
			break;
		case "Camp1":
			whicharea = "Camp";
			break;
		case "Camp2":
			whicharea = "Camp";
			break;
		case "Camp3":
			whicharea = "Camp";
			break;
		case "Camp4":
			whicharea = "Camp";
			break;
		case "Camp5":
			whicharea = "Camp";
			break;
		case "CandyDungeon1":
			whicharea = "Candy";
			break;
		case "CandyDungeon2":
			whicharea = "Candy";
			break;
		case "CandyDungeon3":
			whicharea = "Candy";
			break;
		case "CandyDungeon4":
			whicharea = "Candy";
			break;
		case "Cave0":
			whicharea = "Cave";
			break;
		case "Cave1":
			whicharea = "Cave";
			break;
		case "Cave2":
			whicharea = "Cave";
			break;
		case "Cave3":
			whicharea = "Cave";
			break;
		case "Cave4":
			whicharea = "Cave";
			break;
		case "Cave5":
			whicharea = "Cave";
			break;
		case "Future1":
			whicharea = "Future";
			break;
		case "Future2":
			whicharea = "Future";
			break;
		case "Future3":
			whicharea = "Future";
			break;
		case "Future4":
			whicharea = "Future";
			break;
		case "Future5":
			whicharea = "Future";
			break;
		case "Future6":
			whicharea = "Future";
			break;
		case "Future7":
			whicharea = "Future";
			break;
		case "Street1":
			whicharea = "Street";
			break;
		case "Street2":
			whicharea = "Street";
			break;
		case "Street3":
			whicharea = "Street";
			break;
		case "Street4":
			whicharea = "Street";
			break;
		case "Street5":
			whicharea = "Street";
			break;
		case "StreetSecret":
			whicharea = "Street";
			break;
		case "Tree1":
			whicharea = "Tree";
			break;
		case "Tree2":
			whicharea = "Tree";
			break;
		case "Tree3":
			whicharea = "Tree";
			break;
		case "Tree4":
			whicharea = "Tree";
			break;
		case "Tree5":
			whicharea = "Tree";
			break;
		case "Tree6":
			whicharea = "Tree";
			break;
		case "Tree7":
			whicharea = "Tree";
			break;
		case "Tree8":
			whicharea = "Tree";
			break;
		case "Tree9":
			whicharea = "Tree";
			break;
		case "Workshop1":
			whicharea = "Workshop";
			break;
		case "Workshop2":
			whicharea = "Workshop";
			break;
		case "Workshop3":
			whicharea = "Workshop";
			break;
		case "Workshop4":
			whicharea = "Workshop";
			break;
		case "Workshop5":
			whicharea = "Workshop";
			break;
		}
	}

	/// <summary>
	/// Turns the area's win count into battles left and sets canbattle. Caps are 10 for Beach, 15
	/// for Workshop, Candy and Camp, and 20 for Street, Cave, Tree, Future and Test. The count is
	/// clamped to the cap, so battlesremaining never goes negative; for example 27 wins in Cave is
	/// stored as 20 and 0 remain. For an empty or unknown area no case matches and battlesremaining
	/// keeps its previous value.
	/// </summary>
	public void DetermineBattlesRemaining()
	{
		switch (whicharea) 
		{
		case "Test":
			if (areabattlecount[0] >= 20)
			{
				areabattlecount [0] = 20;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 20 - areabattlecount [0];
			} 
			break;
		case "Beach":
			if (areabattlecount[0] >= 10)
			{
				areabattlecount [0] = 10;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 10 - areabattlecount [0];
			} 
			break;
		case "Workshop":
			if (areabattlecount[1] >= 15)
			{
				areabattlecount [1] = 15;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 15 - areabattlecount [1];
			} 
			break;
		case "Candy":
			if (areabattlecount[2] >= 15)
			{
				areabattlecount [2] = 15;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 15 - areabattlecount [2];
			} 
			break;
		case "Camp":
			if (areabattlecount[3] >= 15)
			{
				areabattlecount [3] = 15;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 15 - areabattlecount [3];
			} 
			break;
		case "Street":
			if (areabattlecount[4] >= 20)
			{
				areabattlecount [4] = 20;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 20 - areabattlecount [4];
			} 
			break;
		case "Cave":
			if (areabattlecount[5] >= 20)
			{
				areabattlecount [5] = 20;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 20 - areabattlecount [5];
			} 
			break;
		case "Tree":
			if (areabattlecount[6] >= 20)
			{
				areabattlecount [6] = 20;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 20 - areabattlecount [6];
			} 
			break;
		case "Future":
			if (areabattlecount[7] >= 20)
			{
				areabattlecount [7] = 20;
				battlesremaining = 0;
			}
			else 
			{
				battlesremaining = 20 - areabattlecount [7];
			} 
			break;
		}

		// canbattle follows battlesremaining. For an unknown area it follows whatever count
		// remains from the last matched area.
		if (battlesremaining > 0) 
		{
			canbattle = true;
		}
		else 
		{
			canbattle = false;
		}

		// The label is refreshed and shown on every call, so WinBattle and SetUpTrigger both
		// update the on-screen count.
		theText.GetComponent<ReceiveText> ().SetText (battlesremaining.ToString ());
		theText.GetComponent<ReceiveText> ().MakeVisible ();
	}

	/// <summary>
	/// Adds one win to the current area's slot and recomputes. Example: Street with 19 wins goes to
	/// 20, which leaves 0, so canbattle turns false. For "Test" or an empty area nothing is
	/// counted, but the count and label are still refreshed.
	/// </summary>
	public void WinBattle()
	{
		switch (whicharea) 
		{
		case "Beach":
			areabattlecount [0]++;
			break;
		case "Workshop":
			areabattlecount [1]++;
			break;
		case "Candy":
			areabattlecount [2]++;
			break;
		case "Camp":
			areabattlecount [3]++;
			break;
		case "Street":
			areabattlecount [4]++;
			break;
		case "Cave":
			areabattlecount [5]++;
			break;
		case "Tree":
			areabattlecount [6]++;
			break;
		case "Future":
			areabattlecount [7]++;
			break;
		}
		DetermineBattlesRemaining ();
	}

	/// <summary>
	/// Rearms the encounter for the current scene. It clears walk, timer, pause and mark state and
	/// hides the mark. Then it derives the area and the remaining count in that order, because
	/// DetermineBattlesRemaining reads whicharea. With fights left it draws a new threshold and
	/// enables Update; with none it shows the indicator in state "0" and leaves Update idle. Update
	/// calls it after each successful dodge.
	/// </summary>
	public void SetUpTrigger()
	{
		randomwalk = 0.0f;
		// Cleared so that a scene missing from SetArea cannot keep the previous area.
		whicharea = string.Empty;
		ismarkactive = false;
		thetimer = 0.0f;
		ispause = false;
		theMark.MakeInvisible ();
		SetArea();
		DetermineBattlesRemaining ();
		if (canbattle)
		{
			switch (whicharea) 
			{
			case "Beach":
				// Random.Range with int arguments excludes the maximum, so Beach draws 350 to
				// 1499. Each area has its own range.
				randomtriggervalue = Random.Range (350, 1500);
				break;
			case "Workshop":
				randomtriggervalue = Random.Range (500, 1300);
				break;
			case "Candy":
				randomtriggervalue = Random.Range (500, 1250);
				break;
			case "Camp":
				randomtriggervalue = Random.Range (500, 1150);
				break;
			case "Street":
				randomtriggervalue = Random.Range (450, 1150);
				break;
			case "Cave":
				randomtriggervalue = Random.Range (450, 1150);
				break;
			case "Tree":
				randomtriggervalue = Random.Range (450, 1200);
				break;
			case "Future":
				randomtriggervalue = Random.Range (450, 1100);
				break;
			}
			// Each recent dodge scales the threshold down: 1 dodge gives 80%, 2 give 70%, 3 give
			// 60%, and any other nonzero count gives 50%. Example: a draw of 1000 after two dodges
			// becomes 700.
			switch (recentdodgesuccess) 
			{
			case 0:
				break;
			case 1:
				randomtriggervalue = randomtriggervalue * 0.8f;
				break;
			case 2:
				randomtriggervalue = randomtriggervalue * 0.7f;
				break;
			case 3:
				randomtriggervalue = randomtriggervalue * 0.6f;
				break;
			default:
				randomtriggervalue = randomtriggervalue * 0.5f;
				break;
			}
			// Animation "1" is the same stage Update plays for the first half of the walk.
			gameObject.GetComponent<BasicAnimation> ().StartAnimation ("1");
			gameObject.GetComponent<Visible> ().MakeVisible ();
			isactive = true;
		}
		else
		{
			// No fights left: the indicator is shown in state "0" and isactive is false, so Update
			// never raises a mark in this case.
			gameObject.GetComponent<BasicAnimation> ().StartAnimation ("0");
			gameObject.GetComponent<Visible> ().MakeVisible ();
			isactive = false;
		}
	}

	/// <summary>
	/// Sets up a scripted fight by index, outside the walk and dodge cycle. Each case chooses the
	/// battle song and the enemy list passed to SetUpBattle after a leading number. Cases 0 and 10
	/// leave the song empty. An index outside 0 to 10 sets up no battle, but the sound still plays
	/// and the encounter is still disabled.
	/// </summary>
	public void StoryBattle(int whichbattle)
	{
		bonusxp = 0;
		theMusic.startbattlesong = string.Empty;
		GameObject.Find ("SoundEffects").GetComponent<NewSoundEffects> ().PlaySoundEffect ("FightStart");
		theMark.MakeInvisible();

		// A scripted fight also ends the dodge streak, so the next random trigger starts at full
		// length.
		recentdodgesuccess = 0;

		switch (whichbattle) 
		{
		case 0:
			theMain.SetUpBattle (2, "Essencia", "Essencia");
			break;
		case 1://beach golem
			theMusic.startbattlesong = "Boss Battle";
			theMain.SetUpBattle (3, "Beach Golem", "Jack Frost", "Beach Golem", "Essencia", "Essencia");
			break;
		case 2://Yule cat and crew
			theMusic.startbattlesong = "Boss Battle";
			theMain.SetUpBattle (3, "Meat Thief", "Yule Cat", "Sniffer", "Licker Lad", "Door Slammer");
			break;
		case 3:
			theMusic.startbattlesong = "Boss Battle";
			theMain.SetUpBattle (3, "Blazing Aegis", "Mouse King", "General Spider");
			break;
		case 4://Mari Lwyd
			theMusic.startbattlesong = "Boss Battle";
			theMain.SetUpBattle (1, "Mari Lwyd");
			break;
		case 5:
			theMusic.startbattlesong = "Carol of the Bels Battle";
			theMain.SetUpBattle (2, "Bel", "Bel");
			break;
		case 6://tree boss one
			theMusic.startbattlesong = "Boss Battle";
			theMain.SetUpBattle (1, "Gryla");
			break;
		case 7:
			theMusic.startbattlesong = "Boss Battle";
			theMain.SetUpBattle (1, "Krampus");
			break;
		case 8://nyarlathotep
			theMusic.startbattlesong = "Carol of the Bels Battle";
			theMain.SetUpBattle (2, "Nyarlathotep", "Krampus");
			break;
		case 9://the finalboss
			theMusic.startbattlesong = "Final Boss";
			theMain.SetUpBattle (10, "Jack Frost?", "Yule Cat?", "Mari Lwyd?", "Christmas Future", "Mouse King?");
			break;
		case 10:
			theMain.SetUpBattle (3, "Sea Gull", "Essencia", "Sea Gull");
			break;
		}

		// Runs after the setup so the encounter stays off during the fight; a later SetUpTrigger
		// is needed to arm it again.
		DisableForBattle ();
	}

	/// <summary>
	/// Starts a random fight once the dodge window runs out. The group is chosen by how many wins
	/// the area already has, so each area plays through its list in order, one entry per win. Once
	/// the area is exhausted (battlesremaining 0, which ForceBattle can reach), the index equals
	/// the cap and a random entry is used instead.
	/// </summary>
	private void StartBattle()
	{
		theMark.MakeInvisible();
		theMusic.startbattlesong = string.Empty;
		bonusxp = 0;
		// Clamped to 3..20. Only the "Test" branch uses this value; every other branch overwrites
		// it with the win count. Example: 1 remaining gives 3, and 25 would give 20.
		int theamountofbattles = battlesremaining;
		recentdodgesuccess = 0;
		if (theamountofbattles < 3)
		{
			theamountofbattles = 3;
		}
		if (theamountofbattles > 20)
		{
			theamountofbattles = 20;
		}
		GameObject.Find ("SoundEffects").GetComponent<NewSoundEffects> ().PlaySoundEffect ("FightStart");

		// Test picks its group by the clamped remaining count. Example: 12 remaining selects case
		// 12.
		switch (whicharea) 
		{
		case "Test":
			switch (theamountofbattles)
			{
			case 0:
				theMain.SetUpBattle ("Eldritch Santa");
				break;
			case 1:
				theMain.SetUpBattle ("Eldritch Santa");
				break;
			case 2:
				theMain.SetUpBattle ("Eldritch Santa");
				break;
			case 3:
				theMain.SetUpBattle ("Eldritch Santa");
				break;
			case 4:
				theMain.SetUpBattle ("Christmas Future");
				break;
			case 5:
				theMain.SetUpBattle ("Nyarlathotep");
				break;
			case 6:
				theMain.SetUpBattle ("Krampus");
				break;
			case 7:
				theMain.SetUpBattle ("Gryla");
				break;
			case 8:
				theMain.SetUpBattle ("Bel", "Bel", "Bel");
				break;
			case 9:
				theMain.SetUpBattle ("Mari Lwyd");
				break;
			case 10:
				theMain.SetUpBattle ("General Spider", "Mouse King", "General Spider");
				break;
			case 11:
				theMain.SetUpBattle ("Meat Thief", "Sniffer", "Yule Cat", "Licker Lad", "Door Slammer");
				break;
			case 12:
				theMain.SetUpBattle ("Essencia", "Sea Gull", "Jack Frost", "Sea Gull", "Essencia");
				break;
			case 13:
				theMain.SetUpBattle ("Soylent", "Neutralizer", "Darke", "Apocalypse Mage", "Toxic Waste");
				break;
			case 14:
				theMain.SetUpBattle ("Warlock", "Quake Bat", "Ice Shark", "Lord Glubby", "Scyther");
				break;
			case 15:
				theMain.SetUpBattle ("Pyrodactyl", "Roach Mage", "Frozen Brute", "Hopper", "Lab Experiment");
				break;
			case 16:
				theMain.SetUpBattle ("Alien Bull", "Fire Squirrel", "Cursed Caroler", "Soul Sucker", "Cat?")  ;
				break;
			case 17:
				theMain.SetUpBattle ("Medique", "Mwahaha Maw", "Burning Idol", "Skinned Reindeer", "Penanggalan");
				break;
			case 18:
				theMain.SetUpBattle ("Foul Fairy", "Sentient Vomit", "Sir Ooze", "Blazing Aegis", "General Spider");
				break;
			case 19:
				theMain.SetUpBattle ("Disarming Smyl", "Swordy", "Ball Ball", "Cyber-Elf", "Hot Brew");
				break;
			case 20:
				theMain.SetUpBattle ("Essencia", "Sea Gull", "Beach Golem", "Elemental", "Arctic Beast");
				break;
			}
			break;
		case "Beach":
			// Wins so far, which is the index of the next list entry. Example: 4 remaining gives
			// 10 - 4 = 6, so case 6 is fought. Random.Range(0, 10) excludes 10, so the fallback
			// always lands on a listed case.
			theamountofbattles = 10 - battlesremaining;
			if (theamountofbattles == 10)
			{ 
				theamountofbattles = Random.Range (0, 10);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (3, "Sea Gull", "Beach Golem", "Sea Gull");
				break;
			case 1:
				theMain.SetUpBattle (3, "Essencia", "Essencia", "Essencia", "Essencia", "Essencia");
				break;
			case 2:
				theMain.SetUpBattle (3, "Essencia", "Essencia", "Essencia", "Beach Golem", "Beach Golem");
				break;
			case 3:
				theMain.SetUpBattle (3, "Elemental", "Beach Golem", "Elemental");
				break;
			case 4:
				theMain.SetUpBattle (2, "Arctic Beast", "Arctic Beast");
				break;
			case 5:
				theMain.SetUpBattle (2, "Sea Gull", "Sea Gull", "Elemental", "Sea Gull");
				break;
			case 6:
				theMain.SetUpBattle (3, "Essencia", "Sea Gull", "Beach Golem", "Elemental", "Arctic Beast");
				break;
			case 7:
				theMain.SetUpBattle (2, "Sea Gull", "Sea Gull", "Sea Gull", "Sea Gull");
				break;
			case 8:
				theMain.SetUpBattle (3, "Elemental", "Beach Golem", "Elemental", "Sea Gull", "Sea Gull");
				break;
			case 9:
				// Last Beach entry. The bonus is granted only while story flag 301 is unset, and
				// the flag is set at once, so repeats, including random picks after the area is
				// done, give no bonus. Each area uses its own flag, 302 to 308 for the others.
				if (theMain.story [301] == false)
				{
					bonusxp = 50;
					theMain.story [301] = true;
				}
				theMain.SetUpBattle (3, "Sea Gull", "Beach Golem", "Elemental", "Arctic Beast", "Arctic Beast");
				break;
			}
			break;
		case "Workshop":
			// Workshop, Candy and Camp list 15 entries, 0 to 14, so a win count at the cap of 15
			// triggers the random fallback over that same range.
			theamountofbattles = 15 - battlesremaining;
			if (theamountofbattles == 15)
			{ 
				theamountofbattles = Random.Range (0, 15);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (2, "Disarming Smyl", "Disarming Smyl", "Disarming Smyl");
				break;
			case 1:
				theMain.SetUpBattle (2, "Swordy", "Swordy", "Swordy");
				break;
			case 2:
				theMain.SetUpBattle (2, "Ball Ball", "Ball Ball");
				break;
			case 3:
				theMain.SetUpBattle (3, "Disarming Smyl", "Disarming Smyl", "Disarming Smyl", "Swordy", "Swordy");
				break;
			case 4:
				theMain.SetUpBattle (1, "Hot Brew");
				break;
			case 5:
				theMain.SetUpBattle (3, "Disarming Smyl", "Ball Ball", "Disarming Smyl", "Swordy", "Swordy");
				break;
			case 6:
				theMain.SetUpBattle (3, "Ball Ball", "Ball Ball", "Ball Ball");
				break;
			case 7:
				theMain.SetUpBattle (2, "Disarming Smyl", "Swordy", "Ball Ball", "Cyber-Elf");
				break;
			case 8:
				theMain.SetUpBattle (3, "Disarming Smyl", "Hot Brew", "Disarming Smyl", "Swordy", "Swordy");
				break;
			case 9:
				theMain.SetUpBattle (3, "Cyber-Elf", "Hot Brew", "Cyber-Elf");
				break;
			case 10:
				theMain.SetUpBattle (2, "Swordy", "Swordy", "Swordy", "Swordy", "Swordy");
				break;
			case 11:
				theMain.SetUpBattle (3, "Disarming Smyl", "Disarming Smyl", "Disarming Smyl", "Ball Ball", "Cyber-Elf");
				break;
			case 12:
				theMain.SetUpBattle (3, "Hot Brew", "Hot Brew", "Hot Brew");
				break;
			case 13:
				theMain.SetUpBattle (3, "Disarming Smyl", "Swordy", "Ball Ball", "Cyber-Elf", "Hot Brew");
				break;
			case 14:
				if (theMain.story [302] == false)
				{
					bonusxp = 300;
					theMain.story [302] = true;
				}
				theMain.SetUpBattle (3, "Cyber-Elf", "Cyber-Elf", "Cyber-Elf");
				break;
			}
			break;
		case "Candy":
			theamountofbattles = 15 - battlesremaining;
			if (theamountofbattles == 15)
			{ 
				theamountofbattles = Random.Range (0, 15);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (2, "Foul Fairy", "Foul Fairy");
				break;
			case 1:
				theMain.SetUpBattle (2, "Foul Fairy", "Sir Ooze", "Sir Ooze", "Sir Ooze");
				break;
			case 2:
				theMain.SetUpBattle (3, "Sentient Vomit", "Blazing Aegis", "Sentient Vomit");
				break;
			case 3:
				theMain.SetUpBattle (2, "Foul Fairy", "Foul Fairy", "Foul Fairy", "Foul Fairy", "Foul Fairy");
				break;
			case 4:
				theMain.SetUpBattle (3, "Sir Ooze", "General Spider", "Sir Ooze");
				break;
			case 5:
				theMain.SetUpBattle (3, "Foul Fairy", "Blazing Aegis", "Foul Fairy", "Foul Fairy", "Foul Fairy");
				break;
			case 6:
				theMain.SetUpBattle (2, "Sir Ooze", "Sir Ooze", "Blazing Aegis", "Blazing Aegis");
				break;
			case 7:
				theMain.SetUpBattle (3, "General Spider", "Blazing Aegis", "General Spider");
				break;
			case 8:
				theMain.SetUpBattle (3, "Sir Ooze", "Sir Ooze", "Sir Ooze", "Foul Fairy", "Sentient Vomit");
				break;
			case 9:
				theMain.SetUpBattle (3, "Foul Fairy", "Sentient Vomit", "Sir Ooze", "Blazing Aegis", "General Spider");
				break;
			case 10:
				theMain.SetUpBattle (2, "Sir Ooze", "Sir Ooze", "Blazing Aegis", "General Spider");
				break;
			case 11:
				theMain.SetUpBattle (3, "Blazing Aegis", "General Spider", "Blazing Aegis");
				break;
			case 12:
				theMain.SetUpBattle (3, "Foul Fairy", "Sir Ooze", "Foul Fairy", "Sir Ooze", "Foul Fairy");
				break;
			case 13:
				theMain.SetUpBattle (2, "Sentient Vomit", "Sentient Vomit", "Sentient Vomit", "Sentient Vomit");
				break;
			case 14:
				if (theMain.story [303] == false)
				{
					bonusxp = 1800;
					theMain.story [303] = true;
				}
				theMain.SetUpBattle (3, "Sentient Vomit", "General Spider", "Sir Ooze", "General Spider", "Blazing Aegis");
				break;
			}
			break;
		case "Camp":
			theamountofbattles = 15 - battlesremaining;
			if (theamountofbattles == 15)
			{ 
				theamountofbattles = Random.Range (0, 15);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (2, "Mwahaha Maw", "Burning Idol");
				break;
			case 1:
				theMain.SetUpBattle (2, "Medique", "Skinned Reindeer");
				break;
			case 2:
				theMain.SetUpBattle (2, "Penanggalan", "Penanggalan");
				break;
			case 3:
				theMain.SetUpBattle (3, "Medique", "Mwahaha Maw", "Burning Idol");
				break;
			case 4:
				theMain.SetUpBattle (3, "Burning Idol", "Burning Idol", "Burning Idol");
				break;
			case 5:
				theMain.SetUpBattle (2, "Medique", "Mwahaha Maw", "Burning Idol", "Skinned Reindeer");
				break;
			case 6:
				theMain.SetUpBattle (3, "Medique", "Skinned Reindeer", "Penanggalan");
				break;
			case 7:
				theMain.SetUpBattle (2, "Burning Idol", "Burning Idol", "Skinned Reindeer", "Skinned Reindeer");
				break;
			case 8:
				theMain.SetUpBattle (3, "Mwahaha Maw", "Skinned Reindeer", "Penanggalan");
				break;
			case 9:
				theMain.SetUpBattle (2, "Medique", "Mwahaha Maw", "Mwahaha Maw", "Mwahaha Maw", "Mwahaha Maw");
				break;
			case 10:
				theMain.SetUpBattle (3, "Mwahaha Maw", "Penanggalan", "Mwahaha Maw", "Skinned Reindeer", "Skinned Reindeer");
				break;
			case 11:
				theMain.SetUpBattle (3, "Burning Idol", "Medique", "Burning Idol", "Burning Idol", "Burning Idol");
				break;
			case 12:
				theMain.SetUpBattle (2, "Medique", "Mwahaha Maw", "Burning Idol", "Skinned Reindeer");
				break;
			case 13:
				theMain.SetUpBattle (2, "Burning Idol", "Skinned Reindeer", "Penanggalan", "Penanggalan");
				break;
			case 14:
				if (theMain.story [304] == false)
				{
					bonusxp = 8000;
					theMain.story [304] = true;
				}
				theMain.SetUpBattle (3, "Medique", "Mwahaha Maw", "Burning Idol", "Skinned Reindeer", "Penanggalan");
				break;
			}
			break;
		case "Street":
			// Street, Cave, Tree and Future list 20 entries with the same win-count indexing and a
			// cap of 20. Example: Street with 5 remaining fights entry 15.
			theamountofbattles = 20 - battlesremaining;
			if (theamountofbattles == 20)
			{ 
				theamountofbattles = Random.Range (0, 20);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (3, "Alien Bull", "Alien Bull", "Alien Bull");
				break;
			case 1:
				theMain.SetUpBattle (2, "Fire Squirrel", "Cursed Caroler");
				break;
			case 2:
				theMain.SetUpBattle (1, "Cat?");
				break;
			case 3:
				theMain.SetUpBattle (2, "Fire Squirrel", "Cursed Caroler", "Soul Sucker");
				break;
			case 4:
				theMain.SetUpBattle (2, "Alien Bull", "Alien Bull", "Cursed Caroler", "Cursed Caroler");
				break;
			case 5:
				theMain.SetUpBattle (3, "Alien Bull", "Fire Squirrel", "Cursed Caroler", "Soul Sucker", "Cat?");
				break;
			case 6:
				theMain.SetUpBattle (2, "Fire Squirrel", "Soul Sucker");
				break;
			case 7:
				theMain.SetUpBattle (3, "Alien Bull", "Cursed Caroler", "Soul Sucker");
				break;
			case 8:
				theMain.SetUpBattle (3, "Fire Squirrel", "Fire Squirrel", "Fire Squirrel", "Soul Sucker", "Soul Sucker");
				break;
			case 9:
				theMain.SetUpBattle (2, "Cat?", "Cat?");
				break;
			case 10:
				theMain.SetUpBattle (2, "Alien Bull", "Fire Squirrel", "Soul Sucker", "Soul Sucker");
				break;
			case 11:
				theMain.SetUpBattle (2, "Cursed Caroler", "Cursed Caroler", "Cursed Caroler");
				break;
			case 12:
				theMain.SetUpBattle (2, "Fire Squirrel", "Fire Squirrel", "Fire Squirrel", "Fire Squirrel", "Fire Squirrel");
				break;
			case 13:
				theMain.SetUpBattle (3, "Alien Bull", "Alien Bull", "Alien Bull", "Cursed Caroler", "Soul Sucker");
				break;
			case 14:
				theMain.SetUpBattle (3, "Alien Bull", "Cursed Caroler", "Alien Bull", "Fire Squirrel", "Fire Squirrel");
				break;
			case 15:
				theMain.SetUpBattle (2, "Alien Bull", "Alien Bull", "Alien Bull", "Alien Bull");
				break;
			case 16:
				theMain.SetUpBattle (3, "Alien Bull", "Alien Bull", "Alien Bull", "Soul Sucker", "Cat?");
				break;
			case 17:
				theMain.SetUpBattle (2, "Cat?", "Cat?", "Cat?");
				break;
			case 18:
				theMain.SetUpBattle (3, "Cursed Caroler", "Soul Sucker", "Cursed Caroler", "Fire Squirrel", "Fire Squirrel");
				break;
			case 19:
				// Same one-time bonus rule, using flag 305.
				if (theMain.story [305] == false)
				{					
					bonusxp = 17000;
					theMain.story [305] = true;
				}
				theMain.SetUpBattle (3, "Cursed Caroler", "Cat?", "Cursed Caroler", "Soul Sucker", "Soul Sucker");
				break;
			}
			break;
		case "Cave":
			theamountofbattles = 20 - battlesremaining;
			if (theamountofbattles == 20)
			{ 
				theamountofbattles = Random.Range (0, 20);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (2, "Pyrodactyl", "Frozen Brute");
				break;
			case 1:
				theMain.SetUpBattle (2, "Pyrodactyl", "Pyrodactyl", "Roach Mage", "Frozen Brute");
				break;
			case 2:
				theMain.SetUpBattle (2, "Hopper", "Hopper");
				break;
			case 3:
				theMain.SetUpBattle (3, "Pyrodactyl", "Lab Experiment", "Pyrodactyl");
				break;
			case 4:
				theMain.SetUpBattle (2, "Pyrodactyl", "Roach Mage", "Frozen Brute", "Hopper");
				break;
			case 5:
				theMain.SetUpBattle (3, "Frozen Brute", "Roach Mage", "Frozen Brute", "Pyrodactyl", "Pyrodactyl");
				break;
			case 6:
				theMain.SetUpBattle (2, "Pyrodactyl", "Frozen Brute", "Hopper", "Hopper");
				break;
			case 7:
				theMain.SetUpBattle (2, "Lab Experiment", "Lab Experiment", "Pyrodactyl", "Roach Mage");
				break;
			case 8:
				theMain.SetUpBattle (3, "Hopper", "Hopper", "Hopper", "Pyrodactyl", "Roach Mage");
				break;
			case 9:
				theMain.SetUpBattle (3, "Lab Experiment", "Pyrodactyl", "Roach Mage", "Frozen Brute", "Hopper");
				break;
			case 10:
				theMain.SetUpBattle (3, "Frozen Brute", "Frozen Brute", "Frozen Brute");
				break;
			case 11:
				theMain.SetUpBattle (2, "Hopper", "Hopper", "Lab Experiment", "Lab Experiment");
				break;
			case 12:
				theMain.SetUpBattle (3, "Pyrodactyl", "Roach Mage", "Roach Mage", "Frozen Brute", "Hopper");
				break;
			case 13:
				theMain.SetUpBattle (3, "Frozen Brute", "Hopper", "Frozen Brute", "Lab Experiment", "Frozen Brute");
				break;
			case 14:
				theMain.SetUpBattle (2, "Roach Mage", "Hopper");
				break;
			case 15:
				theMain.SetUpBattle (2, "Frozen Brute", "Frozen Brute", "Frozen Brute", "Frozen Brute");
				break;
			case 16:
				theMain.SetUpBattle (3, "Pyrodactyl", "Pyrodactyl", "Pyrodactyl", "Pyrodactyl", "Pyrodactyl");
				break;
			case 17:
				theMain.SetUpBattle (2, "Pyrodactyl", "Roach Mage", "Hopper", "Lab Experiment");
				break;
			case 18:
				theMain.SetUpBattle (2, "Roach Mage", "Frozen Brute", "Hopper", "Lab Experiment");
				break;
			case 19:
				if (theMain.story [306] == false)
				{
					bonusxp = 35000;
					theMain.story [306] = true;
				}
				theMain.SetUpBattle (3, "Lab Experiment", "Roach Mage", "Lab Experiment", "Hopper", "Hopper");
				break;
			}
			break;
		case "Tree":
			theamountofbattles = 20 - battlesremaining;
			if (theamountofbattles == 20)
			{ 
				theamountofbattles = Random.Range (0, 20);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (3, "Warlock", "Warlock", "Warlock");
				break;
			case 1:
				theMain.SetUpBattle (3, "Ice Shark", "Warlock", "Ice Shark");
				break;
			case 2:
				theMain.SetUpBattle (3, "Quake Bat", "Warlock", "Quake Bat");
				break;
			case 3:
				theMain.SetUpBattle (3, "Warlock", "Lord Glubby", "Warlock", "Warlock", "Warlock");
				break;
			case 4:
				theMain.SetUpBattle (1, "Scyther");
				break;
			case 5:
				theMain.SetUpBattle (3, "Ice Shark", "Ice Shark", "Ice Shark", "Quake Bat", "Quake Bat");
				break;
			case 6:
				theMain.SetUpBattle (1, "Lord Glubby");
				break;
			case 7:
				theMain.SetUpBattle (3, "Warlock", "Lord Glubby", "Warlock", "Ice Shark", "Ice Shark");
				break;
			case 8:
				theMain.SetUpBattle (2, "Ice Shark", "Ice Shark", "Ice Shark", "Ice Shark");
				break;
			case 9:
				theMain.SetUpBattle (2, "Quake Bat", "Quake Bat", "Ice Shark", "Lord Glubby");
				break;
			case 10:
				theMain.SetUpBattle (3, "Warlock", "Scyther", "Warlock", "Quake Bat", "Quake Bat");
				break;
			case 11:
				theMain.SetUpBattle (2, "Ice Shark", "Ice Shark");
				break;
			case 12:
				theMain.SetUpBattle (3, "Quake Bat", "Lord Glubby", "Quake Bat", "Quake Bat", "Quake Bat");
				break;
			case 13:
				theMain.SetUpBattle (3, "Warlock", "Quake Bat", "Ice Shark", "Ice Shark", "Lord Glubby");
				break;
			case 14:
				theMain.SetUpBattle (2, "Warlock", "Warlock", "Warlock", "Warlock", "Warlock");
				break;
			case 15:
				theMain.SetUpBattle (2, "Scyther", "Scyther");
				break;
			case 16:
				theMain.SetUpBattle (3, "Warlock", "Ice Shark", "Warlock", "Quake Bat", "Quake Bat");
				break;
			case 17:
				theMain.SetUpBattle (3, "Quake Bat", "Ice Shark", "Lord Glubby", "Warlock", "Warlock");
				break;
			case 18:
				theMain.SetUpBattle (3, "Quake Bat", "Lord Glubby", "Quake Bat", "Ice Shark", "Ice Shark");
				break;
			case 19:
				if (theMain.story [307] == false)
				{
					bonusxp = 43000;
					theMain.story [307] = true;
				}
				theMain.SetUpBattle (3, "Ice Shark", "Warlock", "Scyther", "Warlock", "Lord Glubby");
				break;
			}
			break;
		case "Future":
			theamountofbattles = 20 - battlesremaining;
			if (theamountofbattles == 20)
			{ 
				theamountofbattles = Random.Range (0, 20);
			}
			switch (theamountofbattles) 
			{
			case 0:
				theMain.SetUpBattle (3, "Soylent", "Soylent", "Soylent", "Neutralizer", "Neutralizer");
				break;
			case 1:
				theMain.SetUpBattle (2, "Darke", "Darke", "Darke");
				break;
			case 2:
				theMain.SetUpBattle (3, "Neutralizer", "Neutralizer", "Neutralizer", "Darke", "Apocalypse Mage");
				break;
			case 3:
				theMain.SetUpBattle (2, "Soylent", "Soylent", "Apocalypse Mage", "Toxic Waste");
				break;
			case 4:
				theMain.SetUpBattle (2, "Darke", "Darke", "Neutralizer", "Toxic Waste");
				break;
			case 5:
				theMain.SetUpBattle (3, "Neutralizer", "Darke", "Neutralizer", "Apocalypse Mage", "Apocalypse Mage");
				break;
			case 6:
				theMain.SetUpBattle (3, "Soylent", "Darke", "Apocalypse Mage", "Neutralizer", "Neutralizer");
				break;
			case 7:
				theMain.SetUpBattle (1, "Toxic Waste");
				break;
			case 8:
				theMain.SetUpBattle (3, "Darke", "Darke", "Darke", "Apocalypse Mage", "Apocalypse Mage");
				break;
			case 9:
				theMain.SetUpBattle (2, "Neutralizer", "Darke", "Apocalypse Mage", "Toxic Waste");
				break;
			case 10:
				theMain.SetUpBattle (2, "Neutralizer", "Darke", "Apocalypse Mage", "Apocalypse Mage");
				break;
			case 11:
				theMain.SetUpBattle (2, "Neutralizer", "Neutralizer", "Neutralizer", "Neutralizer", "Neutralizer");
				break;
			case 12:
				theMain.SetUpBattle (3, "Apocalypse Mage", "Apocalypse Mage", "Apocalypse Mage", "Soylent", "Neutralizer");
				break;
			case 13:
				theMain.SetUpBattle (2, "Neutralizer", "Neutralizer", "Darke", "Darke");
				break;
			case 14:
				theMain.SetUpBattle (2, "Soylent", "Neutralizer", "Darke", "Apocalypse Mage");
				break;
			case 15:
				theMain.SetUpBattle (3, "Neutralizer", "Toxic Waste", "Neutralizer", "Soylent", "Soylent");
				break;
			case 16:
				theMain.SetUpBattle (3, "Soylent", "Soylent", "Soylent", "Soylent", "Soylent");
				break;
			case 17:
				theMain.SetUpBattle (3, "Apocalypse Mage", "Darke", "Apocalypse Mage", "Toxic Waste", "Toxic Waste");
				break;
			case 18:
				theMain.SetUpBattle (3, "Soylent", "Neutralizer", "Darke", "Apocalypse Mage", "Toxic Waste");
				break;
			case 19:
				if (theMain.story [308] == false)
				{
					bonusxp = 70000;
					theMain.story [308] = true;
				}
				theMain.SetUpBattle (2, "Apocalypse Mage", "Toxic Waste", "Toxic Waste", "Toxic Waste");
				break;
			}
			break;
		}

		// Every path ends with the encounter disabled, including an unknown area where no battle
		// is set up.
		DisableForBattle ();
	}

	/// <summary>
	/// Start does not set theMark; this lookup does. SetUpTrigger, StoryBattle, StartBattle and
	/// Update all call into it, so it must be assigned before any of them runs.
	/// </summary>
	public void InitializeMark()
	{
		theMark = GameObject.Find ("EncounterMark").GetComponent<Visible>();
	}

	/// <summary>
	/// Makes Update start a fight on its next active frame. The mark counts as up, and because
	/// thetimer of 1.0 is already past the 0.1 window, the expiry check wins before Confirm is
	/// read. The mark is not shown and the area is not recomputed, so the current whicharea and
	/// battlesremaining decide the group.
	/// </summary>
	public void ForceBattle()
	{
		isactive = true;
		ispause = false;
		ismarkactive = true;
		thetimer = 1.0f;
		dodgewindow = 0.1f;
	}

	/// <summary>
	/// Per-frame driver that stays idle unless the encounter is active and unpaused. It first
	/// handles an open mark (start a fight or dodge), then sets the indicator animation from walk
	/// progress, then raises the mark once the threshold is reached.
	/// </summary>
	void Update()
	{
		if (isactive == true && ispause == false)
		{
			if (ismarkactive == true)
			{
				// Time.deltaTime adds real frame time, so the window is measured in seconds.
				thetimer += Time.deltaTime;
				// Once the window has run out the fight starts, and Confirm in that frame no
				// longer dodges.
				if (thetimer >= dodgewindow)
				{
					StartBattle ();
				}
				else if (theMain.currentinput == "Confirm")
				{
					// The streak grows before rearming, so SetUpTrigger already applies the new
					// multiplier to the fresh threshold.
					recentdodgesuccess++;
					SetUpTrigger ();
				}
			}
			// Indicator stages by share of the threshold: below 50% plays "1", below 85% plays
			// "2", otherwise "3". Example with a threshold of 1000: 400 plays "1", 700 plays "2",
			// 900 plays "3". This still runs in a frame where StartBattle or SetUpTrigger was just
			// called.
			if (randomwalk < (randomtriggervalue * 0.5f))
			{
				gameObject.GetComponent<BasicAnimation> ().StartAnimation ("1");
			}
			else if (randomwalk < (randomtriggervalue * 0.85f))
			{
				gameObject.GetComponent<BasicAnimation> ().StartAnimation ("2");
			}
			else
			{
				gameObject.GetComponent<BasicAnimation> ().StartAnimation ("3");
			}
			// Raised only once per arming, since ismarkactive stays true until SetUpTrigger.
			if (randomwalk >= randomtriggervalue && ismarkactive == false)
			{
				theMark.MakeVisible ();
				GameObject.Find ("SoundEffects").GetComponent<NewSoundEffects> ().PlaySoundEffect ("RandomMark");
				ismarkactive = true;
				// Window length shrinks with the streak, from 0.5 to 0.8 s with no dodges down to
				// 0.2 to 0.3 s after four or more. Random.Range with float arguments can return
				// either end.
				switch (recentdodgesuccess) 
				{
				case 0:
					dodgewindow = Random.Range (0.5f, 0.8f);
					break;
				case 1:
					dodgewindow = Random.Range (0.4f, 0.6f);
					break;
				case 2:
					dodgewindow = Random.Range (0.35f, 0.5f);
					break;
				case 3:
					dodgewindow = Random.Range (0.25f, 0.4f);
					break;
				default:
					dodgewindow = Random.Range (0.2f, 0.3f);
					break;
				}
				// Reset after the window is chosen, so timing starts from the frame the mark
				// appeared.
				thetimer = 0.0f;
			}
		}
	}

}
