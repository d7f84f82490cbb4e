/*
 * Fills a fighter by name through EnemyData.InitializeEnemy and checks the stats it writes to the
 * named object's MyCharacter and CharSprite. The tests cover settings taken from GameController,
 * slots cleared between enemies, the fallback for an unknown name, and the weakness lists.
 */
using Xunit;
using static Parts;

public class EnemyDataTests
{
	[Fact]
	public void InitializeEnemyTakesTheDifficultysStatsRaisedInVRBattleMode()
	{
		FieldScene.Load("Beach1");
		GameController theMain = Part<GameController>("GameControl");
		MyCharacter gull = Part<MyCharacter>("Enemy2");
		// Difficulty and isvrbattlemode are read when InitializeEnemy runs, so they are set before
		// each call.
		theMain.difficulty = 2;
		Part<EnemyData>("GameControl").InitializeEnemy("Sea Gull", "Enemy2");

		Assert.Equal("Sea Gull", gull.myname);
		Assert.Equal(185, gull.HP);
		Assert.Equal(185, gull.MaxHP);
		Assert.Equal(70, gull.Speed);
		Assert.Equal(3, gull.xp);
		Assert.Equal("Attack Sea Gull", gull.AbilityName[0]);
		Assert.Equal(13, gull.AbilityPower[0]);
		Assert.Equal(50, gull.ailmentyoffset);
		Assert.Equal(1, Part<CharSprite>("Enemy2").rightsize);

		theMain.isvrbattlemode = true;
		Part<EnemyData>("GameControl").InitializeEnemy("Sea Gull", "Enemy2");
		// With VR battle mode on, HP 185 becomes 222, a fifth more, and power 13 becomes 15, while
		// speed stays at 70.
		Assert.Equal(222, gull.HP);
		Assert.Equal(70, gull.Speed);
		Assert.Equal(15, gull.AbilityPower[0]);
	}

	[Fact]
	public void AnEnemyKeepsNothingOfThePreviousOneAndAnUnknownOneGetsTheFallback()
	{
		FieldScene.Load("Beach1");
		// Hot Brew goes first so that the second slot already holds a condition when Jack Frost
		// replaces it.
		Part<EnemyData>("GameControl").InitializeEnemy("Hot Brew", "Enemy1");
		Part<EnemyData>("GameControl").InitializeEnemy("Jack Frost", "Enemy1");
		// Hot Brew's second ability is "Solo",1; Jack Frost's has no condition.
		Assert.Equal(string.Empty, Part<MyCharacter>("Enemy1").AbilityCondition[1, 0]);
		Assert.Equal(0, Part<MyCharacter>("Enemy1").AbilityConditionValue[1, 0]);
		// A name the table doesn't know still gets its own name, HP 1, speed 10, empty ability
		// names and no weaknesses.
		Part<EnemyData>("GameControl").InitializeEnemy("Nobody", "Enemy1");
		MyCharacter nobody = Part<MyCharacter>("Enemy1");

		Assert.Equal("Nobody", nobody.myname);
		Assert.Equal(1, nobody.HP);
		Assert.Equal(10, nobody.Speed);
		Assert.Equal(new[] { string.Empty, string.Empty }, nobody.AbilityName[0..2]);
		Assert.Empty(nobody.visibleweakness);
		Assert.Empty(nobody.visibleinsaneweakness);
	}

	[Fact]
	public void InsaneWeaknessesSwapFireWithIceAndEarthWithWind()
	{
		FieldScene.Load("Beach1");
		MyCharacter enemy = Part<MyCharacter>("Enemy1");
		Part<EnemyData>("GameControl").InitializeEnemy("General Spider", "Enemy1");
		// Fire becomes Ice and Earth becomes Wind in the insane list, while Stun and Charm carry
		// over unchanged.
		Assert.Equal(new[] { "Fire", "Earth", "Stun", "Charm" }, enemy.visibleweakness);
		Assert.Equal(new[] { "Ice", "Wind", "Stun", "Charm" }, enemy.visibleinsaneweakness);

		Part<EnemyData>("GameControl").InitializeEnemy("Beach Golem", "Enemy1");
		Assert.Equal("Fire", enemy.visibleinsaneweakness[0]);

		// "Air" is stored as "Wind".
		Part<EnemyData>("GameControl").InitializeEnemy("Darke", "Enemy1");
		Assert.Equal(new[] { "Wind", "Poison", "Enrage" }, enemy.visibleweakness);
		Assert.Equal(new[] { "Earth", "Poison", "Enrage" }, enemy.visibleinsaneweakness);
	}
}
