using UnityEngine;

/// <summary>
/// The game's main object ("GameControl"): the scene name, the player's input this frame, the story
/// flags and settings, and the setup of each fight.
/// </summary>
public class GameController : MonoBehaviour
{
	public string scenename;
	public string currentinput;
	public bool[] story = new bool[1000];
	public bool newgameplus;
	public bool isvrbattlemode;
	public int difficulty;
	// How many of the named enemies fight at once, and how many were named for the battle.
	public int enemiesatonce;
	public int enemycount;

	private CSCMusic theMusic;
	private EnemyData theEnemyData;
	private Encounter theEncounter;

	void Start()
	{
		theMusic = GameObject.Find ("MyNewMusic").GetComponent<CSCMusic> ();
		theEnemyData = gameObject.GetComponent<EnemyData> ();
		theEncounter = GameObject.Find ("Encounter").GetComponent<Encounter> ();
	}

	void Update()
	{
		if (Input.GetKeyDown ("return"))
		{
			currentinput = "Confirm";
		}
		else
		{
			currentinput = string.Empty;
		}
		// Walking fills the encounter meter.
		if (Input.GetKey ("right") || Input.GetKey ("left") || Input.GetKey ("up") || Input.GetKey ("down"))
		{
			theEncounter.randomwalk += 1;
		}
	}

	/// <summary>
	/// Sets up a fight: the default song "Battle" unless one is chosen, and each named enemy, in
	/// order, on "Enemy1" to "Enemy5".
	/// </summary>
	public void SetUpBattle(int howmanyatonce, params string[] enemies)
	{
		if (string.IsNullOrEmpty (theMusic.startbattlesong))
		{
			theMusic.startbattlesong = "Battle";
		}
		enemiesatonce = howmanyatonce;
		enemycount = enemies.Length;
		for (int i = 0; i < enemies.Length; i++)
		{
			theEnemyData.InitializeEnemy (enemies [i], "Enemy" + (i + 1));
		}
	}

	public void SetUpBattle(params string[] enemies)
	{
		SetUpBattle (enemies.Length, enemies);
	}
}
