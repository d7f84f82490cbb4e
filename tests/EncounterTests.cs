/*
 * Drives the field scene the way the engine would and checks the encounter system through what it
 * leaves on the scene's objects: the meter's Animator state, which Renderers are on, the
 * battle-count text, the clips the speaker played and the enemies named for a fight. Each test
 * starts with FieldScene.Load, which rebuilds every object. That gives a fresh, empty
 * AudioSource.played list and fresh fighters for each test. The helpers read the scene through
 * Parts.Part, and FieldScene.Frame steps one Update per object with the given keys held.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using static Parts;

public class EncounterTests
{
	/// <summary>
	/// Looked up again on every use, so it always reads the object of the scene loaded most
	/// recently.
	/// </summary>
	private static Encounter TheEncounter
	{
		get { return Part<Encounter>("Encounter"); }
	}

	private static string[] Sounds()
	{
		return Part<AudioSource>("SoundEffects").played.Select(theclip => theclip.name).ToArray();
	}

	private static string[] Enemies()
	{
		// Reads only the first enemycount fighters, the count SetUpBattle stores. Names left on
		// higher-numbered objects by a larger earlier fight are not counted.
		return Enumerable.Range(1, Part<GameController>("GameControl").enemycount).Select(i => Part<MyCharacter>("Enemy" + i).myname).ToArray();
	}

	// Walks until the mark shows, and gives the meter stages seen on the way.
	private static List<string> WalkToMark()
	{
		List<string> stages = new List<string> { Part<Animator>("Encounter").state };
		// The 2000-frame cap ends the walk even if the mark never shows. The list then holds
		// whatever stages were reached.
		for (int frame = 0; frame < 2000 && !Part<Renderer>("EncounterMark").enabled; frame++)
		{
			// Each frame with "right" held makes GameController.Update add 1 to randomwalk.
			// GameControl was made first, so its Update runs before Encounter's in the same frame.
			FieldScene.Frame("right");
			if (stages.Last() != Part<Animator>("Encounter").state)
			{
				stages.Add(Part<Animator>("Encounter").state);
			}
		}
		return stages;
	}

	[Fact]
	public void SceneStartShowsTheBattlesLeft()
	{
		// The count text and its Renderer are checked right after Load, with no frame run.
		FieldScene.Load("Beach1");

		Assert.Equal("10", Part<TextMesh>("BattleCount").text);
		Assert.True(Part<Renderer>("BattleCount").enabled);
	}

	[Fact]
	public void WinsCountForTheAreaAndAClearedAreaStopsArming()
	{
		// One win takes Beach2's shown count from 10 to 9, and nine more bring it to 0.
		FieldScene.Load("Beach2");
		TheEncounter.WinBattle();
		Assert.Equal("9", Part<TextMesh>("BattleCount").text);

		for (int i = 0; i < 9; i++)
		{
			TheEncounter.WinBattle();
		}
		// Sets up the meter again against the cleared count: the meter reads "0", and 1600 walking
		// frames show no mark and play no sound.
		TheEncounter.SetUpTrigger();
		Assert.Equal("0", Part<TextMesh>("BattleCount").text);
		Assert.Equal("0", Part<Animator>("Encounter").state);
		for (int frame = 0; frame < 1600; frame++)
		{
			FieldScene.Frame("right");
		}
		Assert.False(Part<Renderer>("EncounterMark").enabled);
		Assert.Empty(Sounds());
	}

	[Fact]
	public void WalkingFillsTheMeterUntilTheMarkShows()
	{
		FieldScene.Load("Beach1");

		// The first stage, "1", is the state left by Load's SetUpTrigger. Walking then reaches "2"
		// and "3" before the mark shows.
		Assert.Equal(new[] { "1", "2", "3" }, WalkToMark());
		Assert.True(Part<Renderer>("EncounterMark").enabled);
		Assert.Equal(new[] { "RandomMark" }, Sounds());
	}

	[Fact]
	public void ReturnWhileTheMarkShowsDodgesIt()
	{
		FieldScene.Load("Beach1");
		WalkToMark();
		// The previous frame held only "right", so GetKeyDown("return") is true here. No arrow is
		// held, so nothing is added to randomwalk in this frame.
		FieldScene.Frame("return");

		Assert.False(Part<Renderer>("EncounterMark").enabled);
		Assert.Equal("1", Part<Animator>("Encounter").state);
		Assert.Equal(0f, TheEncounter.randomwalk);
		Assert.Equal(1, TheEncounter.recentdodgesuccess);
		Assert.Equal(new[] { "RandomMark" }, Sounds());
	}

	[Fact]
	public void TheWindowRunningOutStartsTheAreasFight()
	{
		FieldScene.Load("Beach1");
		WalkToMark();
		// 60 frames is one second at Time.deltaTime of 1/60. The loop stops as soon as the fight
		// has taken the encounter out of its active state.
		for (int frame = 0; frame < 60 && TheEncounter.isactive; frame++)
		{
			FieldScene.Frame("right");
		}

		Assert.Equal(new[] { "Sea Gull", "Beach Golem", "Sea Gull" }, Enemies());
		Assert.Equal(new[] { 45, 105, 45 }, Enumerable.Range(1, 3).Select(i => Part<MyCharacter>("Enemy" + i).HP));
		Assert.Equal(3, Part<GameController>("GameControl").enemiesatonce);
		Assert.Equal("Battle", Part<CSCMusic>("MyNewMusic").startbattlesong);
		Assert.Equal(new[] { "RandomMark", "FightStart" }, Sounds());
		Assert.False(Part<Renderer>("Encounter").enabled);
		Assert.False(Part<Renderer>("EncounterMark").enabled);
	}

	[Fact]
	public void StoryBattleSetsUpItsFightAndSong()
	{
		FieldScene.Load("Beach1");
		// Nonzero values, so the asserts can show StoryBattle setting both back to 0.
		TheEncounter.recentdodgesuccess = 2;
		TheEncounter.bonusxp = 50;
		TheEncounter.StoryBattle(1);

		Assert.Equal(new[] { "Beach Golem", "Jack Frost", "Beach Golem", "Essencia", "Essencia" }, Enemies());
		Assert.Equal(3, Part<GameController>("GameControl").enemiesatonce);
		Assert.Equal("Boss Battle", Part<CSCMusic>("MyNewMusic").startbattlesong);
		Assert.Equal(new[] { "FightStart" }, Sounds());
		Assert.Equal(0, TheEncounter.recentdodgesuccess);
		Assert.Equal(0, TheEncounter.bonusxp);
		Assert.False(TheEncounter.isactive);
		Assert.False(Part<Renderer>("Encounter").enabled);

		// A story fight without its own song gets the default one.
		TheEncounter.StoryBattle(0);
		// Story fight 0 names two enemies, so enemycount is 2 and only Enemy1 and Enemy2 are read.
		Assert.Equal(new[] { "Essencia", "Essencia" }, Enemies());
		Assert.Equal("Battle", Part<CSCMusic>("MyNewMusic").startbattlesong);
	}

	[Fact]
	public void ForceBattleStartsTheFightNextFrame()
	{
		FieldScene.Load("Beach1");
		TheEncounter.ForceBattle();
		// No key is held, so this Update only starts the forced fight and adds no walking.
		FieldScene.Frame();

		Assert.Equal(new[] { "Sea Gull", "Beach Golem", "Sea Gull" }, Enemies());
		Assert.Equal(new[] { "FightStart" }, Sounds());
		Assert.False(TheEncounter.isactive);
	}

	[Fact]
	public void MakeInvisibleAndMakeVisibleHideAndShowTheMeterAndCounter()
	{
		FieldScene.Load("Beach1");
		TheEncounter.MakeInvisible();
		Assert.False(Part<Renderer>("Encounter").enabled);
		Assert.False(Part<Renderer>("BattleCount").enabled);

		TheEncounter.MakeVisible();
		Assert.True(Part<Renderer>("Encounter").enabled);
		Assert.True(Part<Renderer>("BattleCount").enabled);
	}

	[Fact]
	public void EachAreaHasItsCapAndItsOwnCountClampedToIt()
	{
		(string, int)[] areas = { ("Workshop5", 15), ("CandyDungeon1", 15), ("Camp3", 15), ("StreetSecret", 20), ("Cave0", 20), ("Tree9", 20), ("Future7", 20) };
		foreach ((string scenename, int cap) in areas)
		{
			FieldScene.Load(scenename);
			Assert.Equal(cap.ToString(), Part<TextMesh>("BattleCount").text);
			TheEncounter.WinBattle();
			Assert.Equal((cap - 1).ToString(), Part<TextMesh>("BattleCount").text);
		}

		FieldScene.Load("Cave1");
		// 27 is above Cave's cap of 20, the cap Cave0 showed above. DetermineBattlesRemaining
		// clamps the count to 20, leaving no battles and canbattle false.
		TheEncounter.areabattlecount[5] = 27;
		TheEncounter.DetermineBattlesRemaining();
		Assert.Equal(20, TheEncounter.areabattlecount[5]);
		Assert.Equal(0, TheEncounter.battlesremaining);
		Assert.False(TheEncounter.canbattle);
	}

	[Fact]
	public void AnUnlistedSceneHasAnEmptyAreaAndNoEncounters()
	{
		FieldScene.Load("Title");
		// Set by hand so the test can show the unlisted scene resetting it to empty.
		TheEncounter.whicharea = "Beach";
		TheEncounter.SetUpTrigger();
		TheEncounter.WinBattle();

		Assert.Equal(string.Empty, TheEncounter.whicharea);
		Assert.All(TheEncounter.areabattlecount, count => Assert.Equal(0, count));
		Assert.Equal("0", Part<Animator>("Encounter").state);
		Assert.False(TheEncounter.isactive);
	}

	[Fact]
	public void ADodgeStreakShrinksTheTriggerAndTheWindow()
	{
		FieldScene.Load("Beach1");
		TheEncounter.recentdodgesuccess = 4;
		for (int i = 0; i < 20; i++)
		{
			TheEncounter.SetUpTrigger();
			// The trigger is random, so its range is checked over 20 draws.
			Assert.InRange(TheEncounter.randomtriggervalue, 175f, 749.5f);
		}

		WalkToMark();
		Assert.InRange(TheEncounter.dodgewindow, 0.2f, 0.3f);
	}

	[Fact]
	public void TheLastGroupPaysItsBonusOnce()
	{
		FieldScene.Load("Beach1");
		// Nine of Beach's ten battles counted as won leaves one, the area's last group.
		TheEncounter.areabattlecount[0] = 9;
		TheEncounter.SetUpTrigger();
		TheEncounter.ForceBattle();
		FieldScene.Frame();

		Assert.Equal("Arctic Beast", Enemies().Last());
		Assert.Equal(50, TheEncounter.bonusxp);
		Assert.True(Part<GameController>("GameControl").story[301]);

		TheEncounter.SetUpTrigger();
		TheEncounter.ForceBattle();
		FieldScene.Frame();
		// A second fight in the same state pays no bonus again.
		Assert.Equal(0, TheEncounter.bonusxp);
	}

	[Fact]
	public void TheTestAreasGroupFiveGetsNyarlathotep()
	{
		FieldScene.Load("Beach1");
		TheEncounter.whicharea = "Test";
		TheEncounter.battlesremaining = 5;
		TheEncounter.ForceBattle();
		FieldScene.Frame();

		Assert.Equal(11980, Part<MyCharacter>("Enemy1").HP);
	}

	[Fact]
	public void ReturnAfterTheWindowRanOutDoesNotDodge()
	{
		FieldScene.Load("Beach1");
		TheEncounter.ForceBattle();
		// The window has already run out from the forced fight, so this first press of "return"
		// gives no dodge.
		FieldScene.Frame("return");

		Assert.Equal(new[] { "Sea Gull", "Beach Golem", "Sea Gull" }, Enemies());
		Assert.Equal(0, TheEncounter.recentdodgesuccess);
		Assert.False(TheEncounter.isactive);
		Assert.False(Part<Renderer>("Encounter").enabled);
	}
}
