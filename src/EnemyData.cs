/*
 * Builds one battle enemy from a fixed table of named enemies, picking its stats by the game's
 * difficulty level. InitializeEnemy finds the target object by name, clears its ability slots and
 * weakness lists, and then runs the switch case for the enemy name. Each case calls Set helpers
 * that write straight into the shared MyCharacter and CharSprite references. HP and speed come
 * back as return values and are applied once the switch ends. The ability helpers append to the
 * next free slot by advancing the character's currentability counter, so the order of calls in a
 * case fixes the slot indices. Start must have cached the game controller first, because the
 * difficulty copy, the VR battle mode scaling and the new game plus check all read it.
 */
using UnityEngine;

/// <summary>
/// Keeps the two target components and a copy of the difficulty, which every Set helper reads. The
/// helpers only write fields on components that already exist and never create them.
/// InitializeEnemy points theCharacter and theSprite at the components of the named object before
/// any case runs.
/// </summary>
public class EnemyData : MonoBehaviour 
{
	/// <summary>
	/// Copied from the controller at the start of InitializeEnemy. Every switch here reads 0, 1, 2
	/// and 3 as easy, medium, hard and crazy, which is also the order of the four value arguments.
	/// Any other value matches no case: the selectors then return 0 and the setters leave their
	/// field as it was.
	/// </summary>
	public int difficulty;
	/// <summary>
	/// Set only in Start and null before that. Any helper that checks VR battle mode or new game
	/// plus, and the difficulty copy in InitializeEnemy, would throw a NullReferenceException if
	/// called first.
	/// </summary>
	private GameController theMain;
	/// <summary>
	/// Replaced each time InitializeEnemy runs. A Set helper called on its own writes to whichever
	/// character this last pointed at.
	/// </summary>
	public MyCharacter theCharacter;
	/// <summary>
	/// SetSize is the only method that writes to this sprite.
	/// </summary>
	public CharSprite theSprite;

	/// <summary>
	/// Unity creates MonoBehaviour instances itself, so this constructor runs no setup. The lookup
	/// of other scene objects is done in Start.
	/// </summary>
	public EnemyData ()
	{//start EnemyData
	}//end EnemyData

	/// <summary>
	/// Returns LV unchanged under new game plus and 0 otherwise, so adding the result to a level
	/// doubles it in new game plus: LV 12 gives a bonus of 12, or 0 in a normal game. It finds the
	/// GameControl object by name on every call instead of reading theMain, so it does not wait on
	/// Start. If no object has that name, Find returns null and the GetComponent call throws.
	/// </summary>
	private int NewGameLVBonus(int LV) 
	{
		int result = 0;

		if (GameObject.Find("GameControl").GetComponent<GameController>()
			.newgameplus) 
		{
			result = LV;
		}

		return result;
	}

	// set charm
	public void SetCharm(int whichability, float damagemultiplier)
	{//start SetCharm
		
		// Copies both charm values into the character with no range check. Cases call it as
		// SetCharm(0, 1f) or SetCharm(1, 8f), and the float second argument is what picks this
		// overload. A call with one int or with four ints goes to the other SetCharm overloads,
		// which set CharmBaseHP instead.
		theCharacter.charmability = whichability;
		theCharacter.charmdamagemultiplier = damagemultiplier;
		
	}//end SetCharm
	
	// set AbilityDifficulty
	public void SetAbilityDifficulty(string name, 
	                        		 int easypower,
	                           		 int mediumpower,
	                           		 int hardpower,
	                           		 int crazypower,
	                          		 int priority,
	                          		 int chance)
	{//start SetAbilityDifficulty
		
		// Appends one ability. The current value of currentability is the slot index, and name,
		// power, priority and chance are written to that slot before the counter moves on. The
		// power is picked by difficulty, multiplied by extrapower, and the int cast then drops the
		// fraction: easypower 11 in VR mode gives 11 × 1.2 = 13.2, stored as 13. The slot index
		// must fall inside the ability arrays, and only InitializeEnemy sets the counter back to
		// 0.
		int i = theCharacter.currentability;
		
		theCharacter.AbilityName[i] = name;

		// The factor is 1 in a normal battle and 1.2 in VR battle mode. SetHP uses the same
		// factor, so in VR mode ability power and HP scale together and speed does not.
		float extrapower = 1f;

		if(theMain.isvrbattlemode)
		{
			extrapower = 1.2f;
		}
		
		// If difficulty is outside 0 to 3, no case runs and AbilityPower[i] keeps its earlier
		// value. That value is 0 after InitializeEnemy's reset, but the name, priority and chance
		// below are still written.
		switch(difficulty)
		{
		case 0:
			theCharacter.AbilityPower[i] = (int)(easypower * extrapower);
			break;
		case 1:
			theCharacter.AbilityPower[i] = (int)(mediumpower * extrapower);
			break;
		case 2:
			theCharacter.AbilityPower[i] = (int)(hardpower * extrapower);
			break;
		case 3:
			theCharacter.AbilityPower[i] = (int)(crazypower * extrapower);
			break;
		}
		
		// Priority and chance are stored exactly as given, with no difficulty choice or VR
		// scaling, and no range is enforced on either.
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		
		// The counter moves up only after every write, so each write in this call lands in slot i,
		// and the next ability call fills slot i + 1. Two calls with the same name fill two
		// separate slots.
		theCharacter.currentability += 1;
		
	}//end SetAbilityDifficulty

	
	// set AbilityDifficulty
	public void SetAbilityDifficulty(string name, 
	                         		 int easypower,
	                         		 int mediumpower,
	                         		 int hardpower,
	                         		 int crazypower,
	                         		 int priority,
	                         		 int chance,
	                        		 string condition,
	                        		 int conditionvalue)
	{//start SetAbilityDifficulty
		
		// Does the same as the four-power overload above and also stores one condition pair in
		// column 0 of the slot. Columns 1 to 3 are not written, so after InitializeEnemy they
		// still hold an empty string and 0.
		int i = theCharacter.currentability;
		
		float extrapower = 1f;
		
		if(theMain.isvrbattlemode)
		{
			extrapower = 1.2f;
		}

		theCharacter.AbilityName[i] = name;
		
		// The VR factor and the difficulty choice work exactly as in the first overload, so medium
		// power 16 in VR mode becomes 19 (19.2 truncated).
		switch(difficulty)
		{
		case 0:
			theCharacter.AbilityPower[i] = (int)(easypower * extrapower);
			break;
		case 1:
			theCharacter.AbilityPower[i] = (int)(mediumpower * extrapower);
			break;
		case 2:
			theCharacter.AbilityPower[i] = (int)(hardpower * extrapower);
			break;
		case 3:
			theCharacter.AbilityPower[i] = (int)(crazypower * extrapower);
			break;
		}
		
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		// The string and its number share the same [slot, column] position in two parallel arrays.
		// For Hot Brew, "Solo" and 1 land at index [1, 0], because its conditional ability is the
		// second one added.
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		
		// The counter moves on only after the condition pair is stored, so the condition belongs
		// to the same slot as the name and power.
		theCharacter.currentability += 1;
		
	}//end SetAbilityDifficulty

	
	// set AbilityDifficulty
	public void SetAbilityDifficulty(string name, 
	                           		 int easypower,
	                           		 int mediumpower,
	                           		 int hardpower,
	                           		 int crazypower,
	                           		 int priority,
	                           		 int chance,
	                           		 string condition,
	                           		 int conditionvalue,
	                           		 string conditionB,
	                           		 int conditionBvalue)
	{//start SetAbilityDifficulty
		
		// Like the one-condition overload, but condition B and its value go to column 1 of the
		// same slot, so argument order decides the column. Columns 2 and 3 are not written.
		int i = theCharacter.currentability;
		
		float extrapower = 1f;
		
		if(theMain.isvrbattlemode)
		{
			extrapower = 1.2f;
		}

		theCharacter.AbilityName[i] = name;
		
		switch(difficulty)
		{
		case 0:
			theCharacter.AbilityPower[i] = (int)(easypower * extrapower);
			break;
		case 1:
			theCharacter.AbilityPower[i] = (int)(mediumpower * extrapower);
			break;
		case 2:
			theCharacter.AbilityPower[i] = (int)(hardpower * extrapower);
			break;
		case 3:
			theCharacter.AbilityPower[i] = (int)(crazypower * extrapower);
			break;
		}
		
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		// Column 0 is written before column 1. Either pair can be left empty by passing an empty
		// string, since no check is made here.
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		theCharacter.AbilityCondition[i, 1] = conditionB;
		theCharacter.AbilityConditionValue[i, 1] = conditionBvalue;
		
		theCharacter.currentability += 1;
		
	}//end SetAbilityDifficulty
	
	
	// set AbilityDifficulty
	public void SetAbilityDifficulty(string name, 
	                                 int easypower,
	                                 int mediumpower,
	                                 int hardpower,
	                                 int crazypower,
	                                 int priority,
	                                 int chance,
	                                 string condition,
	                                 int conditionvalue,
	                                 string conditionB,
	                                 int conditionBvalue,
	                                 string conditionC,
	                                 int conditionCvalue)
	{//start SetAbilityDifficulty
		
		// Fills condition columns 0, 1 and 2 in argument order, with condition C in column 2.
		// Column 3 keeps the value it had after InitializeEnemy's reset.
		int i = theCharacter.currentability;
		
		float extrapower = 1f;
		
		if(theMain.isvrbattlemode)
		{
			extrapower = 1.2f;
		}

		theCharacter.AbilityName[i] = name;
		
		switch(difficulty)
		{
		case 0:
			theCharacter.AbilityPower[i] = (int)(easypower * extrapower);
			break;
		case 1:
			theCharacter.AbilityPower[i] = (int)(mediumpower * extrapower);
			break;
		case 2:
			theCharacter.AbilityPower[i] = (int)(hardpower * extrapower);
			break;
		case 3:
			theCharacter.AbilityPower[i] = (int)(crazypower * extrapower);
			break;
		}
		
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		theCharacter.AbilityCondition[i, 1] = conditionB;
		theCharacter.AbilityConditionValue[i, 1] = conditionBvalue;
		theCharacter.AbilityCondition[i, 2] = conditionC;
		theCharacter.AbilityConditionValue[i, 2] = conditionCvalue;
		
		theCharacter.currentability += 1;
		
	}//end SetAbilityDifficulty

	
	// set AbilityDifficulty
	public void SetAbilityDifficulty(string name, 
	                                 int easypower,
	                                 int mediumpower,
	                                 int hardpower,
	                                 int crazypower,
	                                 int priority,
	                                 int chance,
	                                 string condition,
	                                 int conditionvalue,
	                                 string conditionB,
	                                 int conditionBvalue,
	                                 string conditionC,
	                                 int conditionCvalue,
	                                 string conditionD,
	                                 int conditionDvalue)
	{//start SetAbilityDifficulty
		
		// Fills all four condition columns, 0 to 3, which is the full width InitializeEnemy
		// clears. Condition D and its value go to column 3.
		int i = theCharacter.currentability;
		
		float extrapower = 1f;
		
		if(theMain.isvrbattlemode)
		{
			extrapower = 1.2f;
		}

		theCharacter.AbilityName[i] = name;
		
		switch(difficulty)
		{
		case 0:
			theCharacter.AbilityPower[i] = (int)(easypower * extrapower);
			break;
		case 1:
			theCharacter.AbilityPower[i] = (int)(mediumpower * extrapower);
			break;
		case 2:
			theCharacter.AbilityPower[i] = (int)(hardpower * extrapower);
			break;
		case 3:
			theCharacter.AbilityPower[i] = (int)(crazypower * extrapower);
			break;
		}
		
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		theCharacter.AbilityCondition[i, 1] = conditionB;
		theCharacter.AbilityConditionValue[i, 1] = conditionBvalue;
		theCharacter.AbilityCondition[i, 2] = conditionC;
		theCharacter.AbilityConditionValue[i, 2] = conditionCvalue;
		// Column 3 is the highest one written anywhere in this class, and InitializeEnemy's inner
		// loop clears exactly columns 0 to 3.
		theCharacter.AbilityCondition[i, 3] = conditionD;
		theCharacter.AbilityConditionValue[i, 3] = conditionDvalue;
		
		theCharacter.currentability += 1;
		
	}//end SetAbilityDifficulty
	
	
	// set Ability
	public void SetAbility(string name, 
	                        int power,
	                        int priority,
	                        int chance)
	{//start SetAbility
		
		// Appends one ability with a single fixed power and no difficulty choice or VR scaling:
		// power 20 is stored as 20 on every difficulty and in VR mode. Like the
		// SetAbilityDifficulty overloads, it writes to slot currentability and then advances the
		// counter.
		int i = theCharacter.currentability;
		
		theCharacter.AbilityName[i] = name;
		theCharacter.AbilityPower[i] = power;
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		
		theCharacter.currentability += 1;
		
	}//end SetAbility
	
	// set Ability
	public void SetAbility(string name, 
	                       int power,
	                       int priority,
	                       int chance,
	                       string condition,
	                       int conditionvalue)
	{//start SetAbility
		
		// The fixed-power version of the one-condition overload, with the condition pair in column
		// 0 of the slot being filled.
		int i = theCharacter.currentability;
		
		theCharacter.AbilityName[i] = name;
		theCharacter.AbilityPower[i] = power;
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		
		theCharacter.currentability += 1;
		
	}//end SetAbility
	
	
	// set Ability
	public void SetAbility(string name, 
	                       int power,
	                       int priority,
	                       int chance,
	                       string condition,
	                       int conditionvalue,
	                       string conditionB,
	                       int conditionBvalue)
	{//start SetAbility
		
		// Fixed power with two condition pairs, stored in columns 0 and 1 in argument order.
		int i = theCharacter.currentability;
		
		theCharacter.AbilityName[i] = name;
		theCharacter.AbilityPower[i] = power;
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		theCharacter.AbilityCondition[i, 1] = conditionB;
		theCharacter.AbilityConditionValue[i, 1] = conditionBvalue;
		
		theCharacter.currentability += 1;
		
	}//end SetAbility
	
	
	// set Ability
	public void SetAbility(string name, 
	                       int power,
	                       int priority,
	                       int chance,
	                       string condition,
	                       int conditionvalue,
	                       string conditionB,
	                       int conditionBvalue,
	                       string conditionC,
	                       int conditionCvalue)
	{//start SetAbility
		
		// Fixed power with three condition pairs, stored in columns 0, 1 and 2.
		int i = theCharacter.currentability;
		
		theCharacter.AbilityName[i] = name;
		theCharacter.AbilityPower[i] = power;
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		theCharacter.AbilityCondition[i, 1] = conditionB;
		theCharacter.AbilityConditionValue[i, 1] = conditionBvalue;
		theCharacter.AbilityCondition[i, 2] = conditionC;
		theCharacter.AbilityConditionValue[i, 2] = conditionCvalue;
		
		theCharacter.currentability += 1;
		
	}//end SetAbility
	
	
	
	// set Ability
	public void SetAbility(string name, 
	                       int power,
	                       int priority,
	                       int chance,
	                       string condition,
	                       int conditionvalue,
	                       string conditionB,
	                       int conditionBvalue,
	                       string conditionC,
	                       int conditionCvalue,
	                       string conditionD,
	                       int conditionDvalue)
	{//start SetAbility
		
		// Fixed power with all four condition columns filled, 0 to 3, matching the widest
		// SetAbilityDifficulty overload.
		int i = theCharacter.currentability;
		
		theCharacter.AbilityName[i] = name;
		theCharacter.AbilityPower[i] = power;
		theCharacter.AbilityPriority[i] = priority;
		theCharacter.AbilityChance[i] = chance;
		theCharacter.AbilityCondition[i, 0] = condition;
		theCharacter.AbilityConditionValue[i, 0] = conditionvalue;
		theCharacter.AbilityCondition[i, 1] = conditionB;
		theCharacter.AbilityConditionValue[i, 1] = conditionBvalue;
		theCharacter.AbilityCondition[i, 2] = conditionC;
		theCharacter.AbilityConditionValue[i, 2] = conditionCvalue;
		theCharacter.AbilityCondition[i, 3] = conditionD;
		theCharacter.AbilityConditionValue[i, 3] = conditionDvalue;
		
		theCharacter.currentability += 1;
		
	}//end SetAbility
	
	
	// set reward
	public void SetReward(int xpgained, int moneygained)
	{//start SetReward
			
		// Overwrites both xp and money. Cases that use SetXP leave money untouched, so it keeps
		// whatever the character already held.
		theCharacter.xp = xpgained;
		
		theCharacter.money = moneygained;
		
	}//end SetReward
	
	// set xp
	public void SetXP(int xpgained, int newgameplus)
	{//start SetXP

		// Picks the first argument in a normal game and the second under new game plus, read from
		// the cached controller. For example, SetXP(100, 250) stores 250 in new game plus and 100
		// otherwise.
		if (theMain.newgameplus == false)
		{
		 	theCharacter.xp = xpgained;
		}
		else
		{
			theCharacter.xp = newgameplus;
		}
		
	}//end SetXP
	// set xp
	public void SetXP(int xpgained)
	{//start SetXP
		
		// Stores the value whatever the new game plus setting is. All of the named enemies from
		// Essencia onward use this overload, so their xp is the same in both modes.
		theCharacter.xp = xpgained;
		
	}//end SetXP
	
	
	// set speed
	public int SetSpeed(int easy, int medium, int hard, int crazy)
	{//start SetSpeed
		
		// Returns the pick instead of storing it. InitializeEnemy keeps the result in theeva and
		// applies it as Speed after the switch. There is no VR factor here: SetSpeed(35, 70, 70,
		// 10) at difficulty 2 gives 70 in any battle mode. If difficulty is outside 0 to 3, the
		// result is 0.
		int result = 0;
		
		switch(difficulty)
		{
		case 0:
			result = easy;
			break;
		case 1:
			result = medium;
			break;
		case 2:
			result = hard;
			break;
		case 3:
			result = crazy;
			break;
		}

		return result;
		
	}//end SetSpeed
	
	
	// set hp
	public int SetHP(int easy, int medium, int hard, int crazy)
	{//start SetHP
		
		// Returns the HP for the current difficulty, scaled by 1.2 in VR mode and truncated by the
		// int cast. For Essencia, SetHP(28, 45, 80, 10) at difficulty 0 gives 28, or 33 in VR mode
		// (33.6 truncated). At difficulty 3 it gives 10, or 12 in VR mode. A difficulty outside 0
		// to 3 gives 0.
		int result = 0;

		float extrapower = 1f;
		
		if(theMain.isvrbattlemode)
		{
			extrapower = 1.2f;
		}
		
		switch(difficulty)
		{
		case 0:
			result = (int)(easy * extrapower);
			break;
		case 1:
			result = (int)(medium * extrapower);
			break;
		case 2:
			result = (int)(hard * extrapower);
			break;
		case 3:
			result = (int)(crazy * extrapower);
			break;
		}
		
		return result;
		
	}//end SetHP
	
	// set type
	public void SetType(bool theorganic, bool therobotic, bool theastral)
	{//start SetType
		
		// Sets the three type flags independently, so any mix of them, including all three or
		// none, can be stored.
		theCharacter.isorganic = theorganic;
		theCharacter.isrobotic = therobotic;
		theCharacter.isastral = theastral;

	}//end SetType
	
	
	// set size
	public void SetSize(int thesize)
	{//start SetSize
		
		// Gives both sides of the sprite the same size. Four test cases pass 30, 35 or 45, and the
		// named enemies after them pass 1.
		theSprite.leftsize = thesize;
		theSprite.rightsize = thesize;

	}//end SetSize
	
	// set size
	public void SetSize(int theleftsize, int therightsize)
	{//start SetSize
		
		// Sizes the left and right sides separately. Spook is the only case here that uses this
		// form, with left 45 and right 30.
		theSprite.leftsize = theleftsize;
		theSprite.rightsize = therightsize;

		
	}//end SetSize
	
	
	// set height
	public void SetHeight(int height)
	{//start SetHeight
		
		// Stores the height as given. Each case sets it near its SetAilmentOffset call, whose y
		// value is usually larger.
		theCharacter.height = height;
		
	}//end SetHeight
	
	
	// set description
	public void SetDescription(string descript)
	{//start SetDescription
		
		// Stores the text as given, with no length limit or formatting.
		theCharacter.enemydescription = descript;
		
	}//end SetDescription
	
	// set pdfawe resistances
	public void SetPDFAWEResistances(float physical, 
	                                 float dark,
	                                 float fire,
	                                 float aqua,
	                                 float wind,
	                                 float earth)
	{//start SetPDFAWEResistances
		
		// Takes the six element multipliers in a fixed order: physical, dark, fire, aqua, wind,
		// earth. Sea Gull's (1, 0.8, 1, 1, 0.5, 1.5) gives darkres 0.8, windres 0.5 and earthres
		// 1.5. These values do not depend on difficulty. SetFire, SetWater, SetWind and SetEarth,
		// called after this, replace one element with a value chosen by difficulty.
		theCharacter.physres = physical;
		theCharacter.darkres = dark;
		theCharacter.fireres = fire;
		theCharacter.aquares = aqua;
		theCharacter.windres = wind;
		theCharacter.earthres = earth;
		
	}//end SetPDFAWEResistances
	// set visible weakness
	public void SetVisibleWeakness(string theweak)
	{//start SetVisibleWeakness
		// Turns a label into one visible weakness and one paired insane weakness. Fire and Ice are
		// crossed, and Earth and Wind are crossed. Phys, Dark, Poison and the ailment labels pair
		// with themselves. Physical is an alias for Phys, and Air is an alias for Wind. Darke's
		// "Air", for example, adds visible Wind and insane Earth.
		switch(theweak)
		{
		case "Phys":
			theCharacter.AddVisibleWeakness("Phys");
			theCharacter.AddVisibleInsaneWeakness("Phys");
			break;
		case "Physical":
			theCharacter.AddVisibleWeakness("Phys");
			theCharacter.AddVisibleInsaneWeakness("Phys");
			break;
		case "Dark":
			theCharacter.AddVisibleWeakness("Dark");
			theCharacter.AddVisibleInsaneWeakness("Dark");
			break;
		case "Fire":
			theCharacter.AddVisibleWeakness("Fire");
			// Fire is the first crossed pair: the visible entry stays Fire while the insane entry
			// becomes Ice. The Ice case below reverses this.
			theCharacter.AddVisibleInsaneWeakness("Ice");
			break;
		case "Ice":
			theCharacter.AddVisibleWeakness("Ice");
			theCharacter.AddVisibleInsaneWeakness("Fire");
			break;
		case "Earth":
			theCharacter.AddVisibleWeakness("Earth");
			// Earth and Wind are crossed the same way as Fire and Ice, so Sea Gull's "Earth" adds
			// insane Wind.
			theCharacter.AddVisibleInsaneWeakness("Wind");
			break;
		case "Wind":
			theCharacter.AddVisibleWeakness("Wind");
			theCharacter.AddVisibleInsaneWeakness("Earth");
			break;
		// Air never appears as a stored weakness. It is stored as Wind, paired with insane Earth,
		// the same as the Wind case.
		case "Air":
			theCharacter.AddVisibleWeakness("Wind");
			theCharacter.AddVisibleInsaneWeakness("Earth");
			break;
		case "Poison":
			theCharacter.AddVisibleWeakness("Poison");
			theCharacter.AddVisibleInsaneWeakness("Poison");
			break;
		case "Disarm":
			theCharacter.AddVisibleWeakness("Disarm");
			theCharacter.AddVisibleInsaneWeakness("Disarm");
			break;
		case "Stun":
			theCharacter.AddVisibleWeakness("Stun");
			theCharacter.AddVisibleInsaneWeakness("Stun");
			break;
		case "Enrage":
			theCharacter.AddVisibleWeakness("Enrage");
			theCharacter.AddVisibleInsaneWeakness("Enrage");
			break;
		case "Vulnerable":
			theCharacter.AddVisibleWeakness("Vulnerable");
			theCharacter.AddVisibleInsaneWeakness("Vulnerable");
			break;
		case "Charm":
			theCharacter.AddVisibleWeakness("Charm");
			theCharacter.AddVisibleInsaneWeakness("Charm");
			break;
		// Any other label is stored unchanged on the visible list only, with no insane entry.
		// String switches are case sensitive, so "fire" in lower case also ends up here.
		default:
			theCharacter.AddVisibleWeakness(theweak);
			break;
		}
	}//end SetVisibleWeakness
	// set visible insane weakness
	public void SetVisibleInsaneWeakness(string theweak)
	{//start SetVisibleInsaneWeakness
		
		// Adds only an insane weakness, with none of the aliases or crossings that
		// SetVisibleWeakness applies. The label is stored exactly as passed.
		theCharacter.AddVisibleInsaneWeakness(theweak);
		
	}//end SetVisibleInsaneWeakness
	// set pdef
	public int SetPDef(int easy, int medium, int hard, int crazy)
	{//start SetPDef
		
		// Picks the physical defense for the current difficulty and only returns it.
		// InitializeEnemy makes no call to it, and it returns 0 when difficulty is outside 0 to 3.
		int result = 0;
		
		switch(difficulty)
		{
		case 0:
			result = easy;
			break;
		case 1:
			result = medium;
			break;
		case 2:
			result = hard;
			break;
		case 3:
			result = crazy;
			break;
		}

		return result;
		
	}//end SetPDef
	
	// set mdef
	public int SetMDef(int easy, int medium, int hard, int crazy)
	{//start SetMDef
		
		// The magic defense counterpart of SetPDef. It also only returns its pick and does not
		// store anything on the character.
		int result = 0;
		
		switch(difficulty)
		{
		case 0:
			result = easy;
			break;
		case 1:
			result = medium;
			break;
		case 2:
			result = hard;
			break;
		case 3:
			result = crazy;
			break;
		}

		return result;
		
	}//end SetMDef
	
	// set fire
	public void SetFire(float easy, float medium, float hard, float crazy)
	{//start SetFire
		
		// Writes fireres for the current difficulty. Because it writes the same field as
		// SetPDFAWEResistances, whichever of the two runs last decides the value. Outside 0 to 3,
		// fireres is left unchanged.
		switch(difficulty)
		{
		case 0:
			 theCharacter.fireres = easy;
			break;
		case 1:
			theCharacter.fireres = medium;
			break;
		case 2:
			theCharacter.fireres = hard;
			break;
		case 3:
			theCharacter.fireres = crazy;
			break;
		}
		
	}//end SetFire
	
	// set water
	public void SetWater(float easy, float medium, float hard, float crazy)
	{//start SetWater
		
		// Writes aquares, the fourth value in SetPDFAWEResistances, so call order decides the
		// result in the same way as for SetFire.
		switch(difficulty)
		{
		case 0:
			theCharacter.aquares = easy;
			break;
		case 1:
			theCharacter.aquares = medium;
			break;
		case 2:
			theCharacter.aquares = hard;
			break;
		case 3:
			theCharacter.aquares = crazy;
			break;
		}
		
	}//end SetWater
	
	// set wind
	public void SetWind(float easy, float medium, float hard, float crazy)
	{//start SetWind
		
		// Writes windres, the fifth value in SetPDFAWEResistances, picked by difficulty.
		switch(difficulty)
		{
		case 0:
			theCharacter.windres = easy;
			break;
		case 1:
			theCharacter.windres = medium;
			break;
		case 2:
			theCharacter.windres = hard;
			break;
		case 3:
			theCharacter.windres = crazy;
			break;
		}
		
	}//end SetWind
	
	// set earth
	public void SetEarth(float easy, float medium, float hard, float crazy)
	{//start SetEarth
		
		// Writes earthres, the sixth value in SetPDFAWEResistances, picked by difficulty.
		switch(difficulty)
		{
		case 0:
			theCharacter.earthres = easy;
			break;
		case 1:
			theCharacter.earthres = medium;
			break;
		case 2:
			theCharacter.earthres = hard;
			break;
		case 3:
			theCharacter.earthres = crazy;
			break;
		}
		
	}//end SetEarth
	
	
	// set stun
	public void SetStun(int amount)
	{//start SetStun
		
		// Uses one stun base value on every difficulty. SetAilmentResistance also writes
		// StunBaseHP, so the call that runs last wins.
		theCharacter.StunBaseHP = amount;
		
	}//end SetStun
	
	// set stun hp
	public void SetStun(int easy, int medium, int hard, int crazy)
	{//start SetStun
		
		// The per-difficulty version of the stun base value. If difficulty is outside 0 to 3, the
		// field is left unchanged.
		switch(difficulty)
		{
		case 0:
			theCharacter.StunBaseHP = easy;
			break;
		case 1:
			theCharacter.StunBaseHP = medium;
			break;
		case 2:
			theCharacter.StunBaseHP = hard;
			break;
		case 3:
			theCharacter.StunBaseHP = crazy;
			break;
		}
		
	}//end SetStun
	
	// set charmHP
	public void SetCharm(int amount)
	{//start SetCharm
		
		// Takes a single int, so it resolves here and not to the two-argument SetCharm, and it
		// sets the charm base value instead of the charm ability.
		theCharacter.CharmBaseHP = amount;
		
	}//end SetCharm
	
	// set charmHP
	public void SetCharm(int easy, int medium, int hard, int crazy)
	{//start SetCharm
		
		// Picks the charm base value by difficulty. SetAilmentResistance writes the same field
		// through its last argument.
		switch(difficulty)
		{
		case 0:
			theCharacter.CharmBaseHP = easy;
			break;
		case 1:
			theCharacter.CharmBaseHP = medium;
			break;
		case 2:
			theCharacter.CharmBaseHP = hard;
			break;
		case 3:
			theCharacter.CharmBaseHP = crazy;
			break;
		}
		
	}//end SetCharm
	// set disarmHP
	public void SetDisarm(int amount)
	{//start SetDisarm
		
		// Uses one disarm base value on every difficulty. SetAilmentResistance writes the same
		// field through its second argument.
		theCharacter.DisarmBaseHP = amount;
		
	}//end SetDisarm
	
	// set disarmHP
	public void SetDisarm(int easy, int medium, int hard, int crazy)
	{//start SetDisarm
		
		// Picks the disarm base value by difficulty. Outside 0 to 3, the field is left unchanged.
		switch(difficulty)
		{
		case 0:
			theCharacter.DisarmBaseHP = easy;
			break;
		case 1:
			theCharacter.DisarmBaseHP = medium;
			break;
		case 2:
			theCharacter.DisarmBaseHP = hard;
			break;
		case 3:
			theCharacter.DisarmBaseHP = crazy;
			break;
		}
		
	}//end SetDisarm
	// set vulnerableHP
	public void SetVulnerable(int amount)
	{//start SetVulnerable
		
		// Uses one vulnerable base value on every difficulty. SetAilmentResistance writes the same
		// field through its fifth argument.
		theCharacter.VulnerableBaseHP = amount;
		
	}//end SetVulnerable
	
	// set vulnerableHP
	public void SetVulnerable(int easy, int medium, int hard, int crazy)
	{//start SetVulnerable
		
		// Picks the vulnerable base value by difficulty, using the same four-way switch as the
		// other ailment setters.
		switch(difficulty)
		{
		case 0:
			theCharacter.VulnerableBaseHP = easy;
			break;
		case 1:
			theCharacter.VulnerableBaseHP = medium;
			break;
		case 2:
			theCharacter.VulnerableBaseHP = hard;
			break;
		case 3:
			theCharacter.VulnerableBaseHP = crazy;
			break;
		}
		
	}//end SetVulnerable
	// set enrageHP
	public void SetEnrage(int amount)
	{//start SetEnrage
		
		// Uses one enrage base value on every difficulty. SetAilmentResistance writes the same
		// field through its fourth argument.
		theCharacter.EnrageBaseHP = amount;
		
	}//end SetEnrage
	
	// set enrageHP
	public void SetEnrage(int easy, int medium, int hard, int crazy)
	{//start SetEnrage
		
		// Picks the enrage base value by difficulty. Outside 0 to 3, the field is left unchanged.
		switch(difficulty)
		{
		case 0:
			theCharacter.EnrageBaseHP = easy;
			break;
		case 1:
			theCharacter.EnrageBaseHP = medium;
			break;
		case 2:
			theCharacter.EnrageBaseHP = hard;
			break;
		case 3:
			theCharacter.EnrageBaseHP = crazy;
			break;
		}
		
	}//end SetEnrage
	// set poisonHP
	public void SetPoison(int amount)
	{//start SetPoison
		
		// Uses one poison base value on every difficulty. SetAilmentResistance writes the same
		// field through its first argument.
		theCharacter.PoisonBaseHP = amount;
		
	}//end SetPoison
	
	// set poisonHP
	public void SetPoison(int easy, int medium, int hard, int crazy)
	{//start SetPoison
		
		// Picks the poison base value by difficulty. Outside 0 to 3, the field is left unchanged.
		switch(difficulty)
		{
		case 0:
			theCharacter.PoisonBaseHP = easy;
			break;
		case 1:
			theCharacter.PoisonBaseHP = medium;
			break;
		case 2:
			theCharacter.PoisonBaseHP = hard;
			break;
		case 3:
			theCharacter.PoisonBaseHP = crazy;
			break;
		}
		
	}//end SetPoison
	// set rustHP
	public void SetRust(int amount)
	{//start SetRust
		
		// Sets the rust base value. SetAilmentResistance does not touch rust, so only the two
		// SetRust overloads write it.
		theCharacter.RustBaseHP = amount;
		
	}//end SetRust
	
	// set rustHP
	public void SetRust(int easy, int medium, int hard, int crazy)
	{//start SetRust
		
		// The per-difficulty version of the rust base value. The enemy cases in InitializeEnemy
		// make no SetRust call, so rust keeps its earlier value there.
		switch(difficulty)
		{
		case 0:
			theCharacter.RustBaseHP = easy;
			break;
		case 1:
			theCharacter.RustBaseHP = medium;
			break;
		case 2:
			theCharacter.RustBaseHP = hard;
			break;
		case 3:
			theCharacter.RustBaseHP = crazy;
			break;
		}
		
	}//end SetRust
	// set curseHP
	public void SetCurse(int amount)
	{//start SetCurse
	
		// Sets the curse base value. Like rust, it is written only by the SetCurse overloads and
		// not by SetAilmentResistance.
		theCharacter.CurseBaseHP = amount;
		
	}//end SetCurse
	
	// set curseHP
	public void SetCurse(int easy, int medium, int hard, int crazy)
	{//start SetCurse
		
		// Picks the curse base value by difficulty. Outside 0 to 3, the field is left unchanged.
		switch(difficulty)
		{
		case 0:
			theCharacter.CurseBaseHP = easy;
			break;
		case 1:
			theCharacter.CurseBaseHP = medium;
			break;
		case 2:
			theCharacter.CurseBaseHP = hard;
			break;
		case 3:
			theCharacter.CurseBaseHP = crazy;
			break;
		}
		
	}//end SetCurse
	
	// set ailment resistance
	public void SetAilmentResistance(int poisonhp,
	                                 int disarmhp,
		                             int stunhp,
		                             int enragehp,
		                             int vulnerablehp,
		                             int charmhp
		                             )
	{//start SetAilmentResistance
		
		// The arguments come in the order poison, disarm, stun, enrage, vulnerable, charm, which
		// differs from the order of the assignments. Foul Fairy's (75, 150, 205, 205, 68, 28)
		// gives poison 75, disarm 150, stun 205, enrage 205, vulnerable 68 and charm 28. Rust and
		// curse are not written.
		theCharacter.StunBaseHP = stunhp;
		theCharacter.CharmBaseHP = charmhp;
		theCharacter.DisarmBaseHP = disarmhp;
		theCharacter.VulnerableBaseHP = vulnerablehp;
		theCharacter.EnrageBaseHP = enragehp;
		theCharacter.PoisonBaseHP = poisonhp;
		
	}//end SetAilmentResistance
	
	// set ailment offset
	public void SetAilmentOffset(int xoff,
	                                 int yoff)
	{//start SetAilmentOffset

		// Passes both offsets straight to the character's own SetAilmentOffset. Every case here
		// uses an x of 0 and varies only y.
		theCharacter.SetAilmentOffset(xoff,yoff);
		
	}//end SetAilmentOffset
	
	
	// initialize enemy
	public void InitializeEnemy(string whichenemy, string whichnpc)
	{//start InitializeEnemy
		
		// initialize game object
		theCharacter = GameObject.Find(whichnpc).GetComponent<MyCharacter>();
		// Both components are taken from the same named object, which is looked up by name twice.
		// If nothing has that name, Find returns null and GetComponent throws before any reset
		// happens. After these lookups, every Set helper called by the case writes to this object.
		theSprite = GameObject.Find(whichnpc).GetComponent<CharSprite>();

		// Setting the counter back to 0 makes the first ability call of the case fill slot 0.
		// Clearing the weakness lists keeps SetVisibleWeakness from adding to the previous enemy's
		// entries.
		theCharacter.currentability = 0;
		theCharacter.ResetVisibleWeakness();
		
		// stats
		// These are the fallback stats for a name that matches no case: 1 HP and speed 10.
		int movehp = 1;
		// Only HP and speed go through locals. Every other value is written into the character
		// while the case runs, and these two are applied after the switch.
		int theeva = 10;
		
		
		// set difficulty
		difficulty = theMain.difficulty;
		
		
		// reset ability values
		for(int i = 0; i < 10; i++)
		{
			
			// All 10 slots are cleared, condition columns included, so no slot keeps a condition
			// of the previous enemy.
			theCharacter.AbilityName[i] = string.Empty;
			// Power, priority and chance go back to 0, so a slot that no ability call fills in
			// this case stays empty.
			theCharacter.AbilityPower[i] = 0;
			theCharacter.AbilityPriority[i] = 0;
			theCharacter.AbilityChance[i] = 0;
			// c runs from 0 to 3, the same columns the four-condition overloads fill, so the loop
			// assumes each condition array is at least 10 by 4.
			for(int c = 0; c < 4; c++)
			{
				theCharacter.AbilityCondition[i, c] = string.Empty;
				theCharacter.AbilityConditionValue[i, c] = 0;
			}
			
		}
		

		
		// this enemy
		// The display name is the lookup key exactly as given, including a trailing "?", which
		// marks a separate stat set.
		theCharacter.myname = whichenemy;
		// Names are matched exactly and case sensitively, and there is no default case. A name
		// that matches nothing skips every setter, keeps the cleared slots, and ends with the
		// fallback HP and speed. Values that only the cases set, such as xp, height and
		// resistances, keep their earlier values.
		switch (whichenemy)
		{//start switch
			
		// SetReward sets both xp and money here, 50 and 5. At difficulty 0 this enemy has 100 HP,
		// speed 10 and an attack of 11. At difficulty 1 it has 20 HP and an attack of 100, because
		// the HP and power lists are not in rising order.
		case "Crab":
			SetSize(30);
			SetHeight(10);
			movehp = SetHP(100, 20, 30, 40);
			theeva = SetSpeed(10, 20, 30, 40);
			SetCharm(0, 1f);
			SetReward(50, 5);
			SetDescription("Sometimes the essence of a video game comes alive and tries to kill you.");
			SetPDFAWEResistances(1f, 1f, 1f, 1f, 1f, 1f);
			SetAilmentOffset(0, 21);
			SetAilmentResistance(0,30,30,30,30,30);
			SetAbilityDifficulty("Attack",11,100,100,100,
			                     1,100);
			break;
			
		// The first speed value is 100, so on easy this enemy gets speed 100 while medium gives
		// 20.
		case "Golem":
			SetSize(35);
			SetHeight(35);
			movehp = SetHP(100, 20, 30, 40);
			theeva = SetSpeed(100, 20, 30, 40);
			SetCharm(0, 1f);
			SetReward(1, 5);
			SetDescription("GARVANEX test description.");
			SetPDFAWEResistances(1f, 1f, 1f, 1f, 1f, 1f);
			SetAilmentOffset(0, 21);
			SetAilmentResistance(0,30,30,30,30,30);
			SetAbilityDifficulty("Attack",11,15,20,23,
			                     1,100);
			break;
			
		// The only case with two sizes: the left side gets 45 and the right side 30.
		case "Spook":
			SetSize(45, 30);
			SetHeight(25);
			movehp = SetHP(100, 20, 30, 40);
			theeva = SetSpeed(10, 20, 30, 40);
			SetCharm(0, 1f);
			SetReward(1, 5);
			SetDescription("GARVANEX test description.");
			SetPDFAWEResistances(1f, 1f, 1f, 1f, 1f, 1f);
			SetAilmentOffset(0, 21);
			SetAilmentResistance(0,30,30,30,30,30);
			SetAbilityDifficulty("Attack",11,15,20,23,
			                     1,100);
			break;
			
		// Uses the same stat lists as Golem but a size of 45, and sets no height.
		case "Dragon":
			SetSize(45);
			movehp = SetHP(100, 20, 30, 40);
			theeva = SetSpeed(100, 20, 30, 40);
			SetCharm(0, 1f);
			SetReward(1, 5);
			SetDescription("GARVANEX test description.");
			SetPDFAWEResistances(1f, 1f, 1f, 1f, 1f, 1f);
			SetAilmentOffset(0, 21);
			SetAilmentResistance(0,30,30,30,30,30);
			SetAbilityDifficulty("Attack",11,15,20,23,
			                     1,100);
			break;
		// SetXP(1) leaves money untouched. The four weakness labels all pair with themselves, so
		// the insane list matches the visible list. On crazy the attack power is 1, or also 1 in
		// VR mode (1.2 truncated).
		case "Essencia":
			
			SetSize(1);
			SetHeight(23);
			SetAilmentOffset(0, 46);
			movehp = SetHP(28, 45, 80, 10);
			theeva = SetSpeed(10, 10, 10, 10);
			SetCharm(0, 1f);
			SetXP(1);
			SetDescription("Sometimes the essence of a video game comes alive and tries to kill you.");
			SetPDFAWEResistances(1f, 1.5f, 1f, 1f, 1f, 1f);
			SetAilmentResistance(0,10,10,10,10,10);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Essencia",5,5,5,1,
			                     1,100);
			
			break;
		// The Earth label adds visible Earth and insane Wind. Disarm and Enrage pair with
		// themselves.
		case "Sea Gull":
			
			SetSize(1);
			SetHeight(40);
			SetAilmentOffset(0, 50);
			movehp = SetHP(45, 110, 185, 10);
			theeva = SetSpeed(35, 70, 70, 10);
			SetCharm(0, 1f);
			SetXP(3);
			SetDescription("Only flies near land so it has power for its earth magic.");
			SetPDFAWEResistances(1f, 0.8f, 1f, 1f, 0.5f, 1.5f);
			SetAilmentResistance(20,15,44,15,15,15);
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Sea Gull",6,10,13,23,
			                     1,100);
			
			break;
		// The Ice label adds visible Ice and insane Fire. The aqua multiplier, fourth in the list,
		// is 1.2.
		case "Beach Golem":
			
			SetSize(1);
			SetHeight(40);
			SetAilmentOffset(0, 70);
			movehp = SetHP(105, 202, 353, 10);
			theeva = SetSpeed(10, 20, 20, 10);
			SetCharm(0, 1f);
			SetXP(3);
			SetDescription("A sand castle attempt gone horribly wrong.");
			SetPDFAWEResistances(0.6f, 1f, 1f, 1.2f, 1f, 1f);
			SetAilmentResistance(50,25,26,19,25,25);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Beach Golem",8,11,14,23,
			                     1,100);
			
			break;
		// The Phys label adds Phys to both lists. The earth multiplier of 0.5 is the lowest of the
		// six.
		case "Elemental":
			
			SetSize(1);
			SetHeight(24);
			SetAilmentOffset(0, 40);
			movehp = SetHP(80, 133, 340, 10);
			theeva = SetSpeed(15, 30, 30, 10);
			SetCharm(0, 1f);
			SetXP(5);
			SetDescription("Which element? He'll never tell.");
			SetPDFAWEResistances(1.2f, 1f, 0.7f, 0.7f, 0.8f, 0.5f);
			SetAilmentResistance(0,28,38,20,28,28);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Elemental",8,7,10,23,
			                     1,100);
			
			break;
		case "Arctic Beast":
			
			SetSize(1);
			SetHeight(20);
			SetAilmentOffset(0, 40);
			movehp = SetHP(93, 192, 454, 10);
			theeva = SetSpeed(22, 45, 45, 10);
			SetCharm(0, 1f);
			SetXP(9);
			SetDescription("An apex predator.");
			SetPDFAWEResistances(0.7f, 1.3f, 0.85f, 0.85f, 0.85f, 0.85f);
			SetAilmentResistance(0,48,15,35,48,48);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Arctic Beast",10,13,17,23,
			                     1,100);
			
			break;
		// Has two abilities. The attack goes in slot 0 with priority 1 and chance 100, and the
		// cast goes in slot 1 with priority 2 and chance 40. On crazy the cast power is 10, while
		// the attack's is 23.
		case "Jack Frost":
			
			SetSize(1);
			SetHeight(35);
			SetAilmentOffset(0, 60);
			movehp = SetHP(308, 823, 1513, 10);
			theeva = SetSpeed(35, 70, 70, 10);
			SetCharm(0, 1f);
			SetXP(200);
			SetDescription("Let it snow, hohoho. Heehee, die for me.");
			SetPDFAWEResistances(0.9f, 0.9f, 1.35f, 0.45f, 0.9f, 0.9f);
			SetAilmentResistance(0,90,50,54,90,90);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Jack Frost",10,14,19,23,
			                     1,100);
			SetAbilityDifficulty("Cast Jack Frost",8,12,17,10,
			                     2,40);
			
			break;
		// The resistance call gives poison 25, disarm 150, stun 150, enrage 75, vulnerable 90 and
		// charm 90. Only one weakness is added.
		case "Disarming Smyl":
			
			SetSize(1);
			SetHeight(19);
			SetAilmentOffset(0, 40);
			movehp = SetHP(124, 255, 343, 10);
			theeva = SetSpeed(32, 65, 65, 10);
			SetCharm(0, 1f);
			SetXP(8);
			SetDescription("No one knows why it's so happy.");
			SetPDFAWEResistances(0.95f, 0.6f, 0.95f, 0.95f, 0.95f, 1.2f);
			SetAilmentResistance(25,150,150,75,90,90);
			SetVisibleWeakness("Earth");
			SetAbilityDifficulty("Attack Disarming Smyl",11,16,20,23,
			                     1,100);
			
			break;
		case "Swordy":
			
			SetSize(1);
			SetHeight(20);
			SetAilmentOffset(0, 35);
			movehp = SetHP(90, 175, 275, 10);
			theeva = SetSpeed(65, 130, 130, 10);
			SetCharm(0, 1f);
			SetXP(12);
			SetDescription("When dual wielding isn't enough.");
			SetPDFAWEResistances(1f, 1f, 0.8f, 0.8f, 0.5f, 0.8f);
			SetAilmentResistance(0,20,77,130,90,90);
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Disarm");
			SetAbilityDifficulty("Attack Swordy",12,16,21,23,
			                     1,100);
			
			break;
		case "Ball Ball":
			
			SetSize(1);
			SetHeight(28);
			SetAilmentOffset(0, 40);
			movehp = SetHP(210, 395, 573, 10);
			theeva = SetSpeed(35, 70, 70, 10);
			SetCharm(0, 1f);
			SetXP(21);
			SetDescription("Not to be confused with \"Ball Ball Ball.\"");
			SetPDFAWEResistances(0.9f, 0.9f, 0.9f, 0.9f, 1.35f, 0.9f);
			SetAilmentResistance(0,60,25,105,90,90);
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Ball Ball",15,22,26,23,
			                     1,100);
			
			break;
		case "Cyber-Elf":
			
			SetSize(1);
			SetHeight(26);
			SetAilmentOffset(0, 44);
			movehp = SetHP(300, 589, 830, 10);
			theeva = SetSpeed(30, 60, 60, 10);
			SetCharm(0, 1f);
			SetXP(28);
			SetDescription("Feels like it should be in a different game.");
			SetPDFAWEResistances(0.6f, 1.25f, 1f, 1f, 1.5f, 0.9f);
			SetAilmentResistance(0,15,95,80,90,90);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Disarm");
			SetAbilityDifficulty("Attack Cyber-Elf",14,20,24,23,
			                     1,100);
			
			break;
		// The second ability uses the one-condition overload. It lands in slot 1 with priority 5,
		// chance 100 and the pair "Solo" and 1 in column 0.
		case "Hot Brew":
			
			SetSize(1);
			SetHeight(16);
			SetAilmentOffset(0, 38);
			movehp = SetHP(180, 371, 621, 10);
			theeva = SetSpeed(45, 90, 90, 10);
			SetCharm(0, 1f);
			SetXP(30);
			SetDescription("Gets stronger when cornered.");
			SetPDFAWEResistances(0.95f, 0.95f, 0.8f, 1.2f, 0.95f, 0.95f);
			SetAilmentResistance(0,90,135,28,90,90);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Hot Brew",12,19,23,23,
			                     1,100);
			SetAbilityDifficulty("Attack Hot Brew 2",10,16,20,24,
			                     5,100,
			                     "Solo",1);
			
			break;
		// xp is 250 on every difficulty, because SetXP ignores new game plus.
		case "Meat Thief":
			
			SetSize(1);
			SetHeight(15);
			SetAilmentOffset(0, 30);
			movehp = SetHP(414, 738, 1061, 10);
			theeva = SetSpeed(33, 66, 66, 10);
			SetCharm(0, 1f);
			SetXP(250);
			SetDescription("Steals meat but is actually a strict vegetarian.");
			SetPDFAWEResistances(1f, 1f, 1f, 1f, 1f, 1f);
			SetAilmentResistance(0,18,30,55,90,90);
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Meat Thief",13,18,23,23,
			                     1,100);
			
			break;
		case "Sniffer":
			
			SetSize(1);
			SetHeight(15);
			SetAilmentOffset(0, 30);
			movehp = SetHP(190, 330, 460, 10);
			theeva = SetSpeed(33, 66, 66, 10);
			SetCharm(0, 1f);
			SetXP(250);
			SetDescription("Abhors BO.");
			SetPDFAWEResistances(0.6f, 1.3f, 1f, 1f, 1f, 1f);
			SetAilmentResistance(25,170,45,130,90,90);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Sniffer",10,14,19,23,
			                     1,100);
			
			break;
		case "Licker Lad":
			
			SetSize(1);
			SetHeight(15);
			SetAilmentOffset(0, 30);
			movehp = SetHP(516, 733, 973, 10);
			theeva = SetSpeed(30, 60, 60, 10);
			SetCharm(0, 1f);
			SetXP(250);
			SetDescription("Licks everything. Yes, even that.");
			SetPDFAWEResistances(0.9f, 0.9f, 1.3f, 0.7f, 0.9f, 0.9f);
			SetAilmentResistance(0,65,185,65,90,90);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Licker Lad",7,11,15,23,
			                     1,100);
			
			break;
		case "Door Slammer":
			
			SetSize(1);
			SetHeight(15);
			SetAilmentOffset(0, 31);
			movehp = SetHP(261, 523, 711, 10);
			theeva = SetSpeed(32, 64, 64, 10);
			SetCharm(0, 1f);
			SetXP(250);
			SetDescription("Basically every kid ever.");
			SetPDFAWEResistances(1f, 0.6f, 0.85f, 0.85f, 1.3f, 0.7f);
			SetAilmentResistance(50,23,250,95,90,90);
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Disarm");
			SetAbilityDifficulty("Attack Door Slammer",6,12,17,23,
			                     1,100);
			
			break;
		case "Yule Cat":
			
			SetSize(1);
			SetHeight(25);
			SetAilmentOffset(0, 44);
			movehp = SetHP(234, 477, 637, 10);
			theeva = SetSpeed(20, 40, 40, 10);
			SetCharm(0, 1f);
			SetXP(250);
			SetDescription("So much bad luck.");
			SetPDFAWEResistances(1.2f, 0.9f, 0.9f, 0.9f, 0.9f, 0.9f);
			SetAilmentResistance(0,100,30,60,90,90);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Yule Cat",25,40,80,23,
			                     1,100);
			
			break;
		// The charm multiplier is 15 while the charm ability index stays 0. The Vulnerable and
		// Charm labels each pair with themselves.
		case "Foul Fairy":
			
			SetSize(1);
			SetHeight(28);
			SetAilmentOffset(0, 38);
			movehp = SetHP(261, 523, 723, 10);
			theeva = SetSpeed(45, 90, 90, 10);
			SetCharm(0, 15f);
			SetXP(51);
			SetDescription("Lies all the time, even in this description.");
			SetPDFAWEResistances(0.95f, 0.75f, 0.95f, 0.95f, 1.35f, 0.95f);
			SetAilmentResistance(75,150,205,205,68,28);
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Vulnerable");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Foul Fairy",11,18,26,23,
			                     1,100);
			
			break;
		// The resistance call gives enrage 270, the largest of its six values, while poison is 50.
		case "Sentient Vomit":
			
			SetSize(1);
			SetHeight(17);
			SetAilmentOffset(0, 34);
			movehp = SetHP(282, 644, 911, 10);
			theeva = SetSpeed(52, 105, 105, 10);
			SetCharm(0, 10f);
			SetXP(59);
			SetDescription("Better out than in.");
			SetPDFAWEResistances(0.95f, 0.95f, 0.95f, 0.95f, 0.75f, 1.35f);
			SetAilmentResistance(50,100,90,270,148,130);
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Sentient Vomit",9,15,19,23,
			                     1,100);
			
			break;
		case "Sir Ooze":
			
			SetSize(1);
			SetHeight(17);
			SetAilmentOffset(0, 37);
			movehp = SetHP(234, 553, 751, 10);
			theeva = SetSpeed(50, 100, 100, 10);
			SetCharm(0, 10f);
			SetXP(76);
			SetDescription("I say good day, Sir Ooze!");
			SetPDFAWEResistances(0.95f, 1.25f, 0.95f, 0.95f, 0.75f, 0.95f);
			SetAilmentResistance(25,45,187,115,105,120);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Sir Ooze",8,11,15,23,
			                     1,100);
			
			break;
		case "Blazing Aegis":
			
			SetSize(1);
			SetHeight(25);
			SetAilmentOffset(0, 50);
			movehp = SetHP(610, 1220, 1800, 10);
			theeva = SetSpeed(55, 110, 110, 10);
			SetCharm(0, 8f);
			SetXP(140);
			SetDescription("The shell makes a great shield.");
			SetPDFAWEResistances(0.95f, 0.95f, 0.75f, 1.25f, 0.95f, 0.95f);
			SetAilmentResistance(25,175,340,135,55,197);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Enrage");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Attack Blazing Aegis",22,33,41,23,
			                     1,100);
			
			break;
		// Charm ability index 1. Here the cast is added first, so it fills slot 0, and the
		// conditional attack fills slot 1 with priority 3.
		case "General Spider":
			
			SetSize(1);
			SetHeight(12);
			SetAilmentOffset(0, 25);
			movehp = SetHP(406, 812, 1412, 10);
			theeva = SetSpeed(52, 105, 105, 10);
			SetCharm(1, 8f);
			SetXP(182);
			SetDescription("Veteran of a hundred battles.");
			SetPDFAWEResistances(0.95f, 0.95f, 1.25f, 0.95f, 0.95f, 1.25f);
			SetAilmentResistance(25,175,95,380,135,58);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Cast General Spider",11,15,20,23,
			                     1,100);
			SetAbilityDifficulty("Attack General Spider",12,23,34,23,
			                     3,100,
			                     "Solo",1);
			
			break;
		// On hard in VR mode, HP is 5350 × 1.2 = 6420. Speed is 350 in either mode, because
		// SetSpeed has no VR factor.
		case "Mouse King":
			
			SetSize(1);
			SetHeight(54);
			SetAilmentOffset(0, 79);
			movehp = SetHP(1920, 3740, 5350, 10);
			theeva = SetSpeed(175, 350, 350, 10);
			SetCharm(0, 6f);
			SetXP(4500);
			SetDescription("Cute but deadly.");
			SetPDFAWEResistances(0.9f, 1.3f, 0.9f, 0.9f, 1.3f, 0.9f);
			SetAilmentResistance(75,110,320,470,120,70);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Mouse King",30,45,70,23,
			                     1,100);
			
			break;
		// The cast goes in slot 0 with powers 50, 100, 200 and 10, and the conditional attack goes
		// in slot 1.
		case "Medique":
			
			SetSize(1);
			SetHeight(26);
			SetAilmentOffset(0, 36);
			movehp = SetHP(318, 637, 1037, 10);
			theeva = SetSpeed(60, 120, 120, 10);
			SetCharm(0, 6f);
			SetXP(215);
			SetDescription("Medique!");
			SetPDFAWEResistances(0.95f, 0.95f, 1.3f, 0.95f, 0.95f, 0.95f);
			SetAilmentResistance(0,400,190,190,85,150);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Cast Medique",50,100,200,10,
			                     1,100);
			SetAbilityDifficulty("Attack Medique",20,30,35,23,
			                     5,100,
			                     "Solo",1);
			
			break;
		case "Mwahaha Maw":
			
			SetSize(1);
			SetHeight(20);
			SetAilmentOffset(0, 42);
			movehp = SetHP(512, 981, 1530, 10);
			theeva = SetSpeed(38, 75, 75, 10);
			SetCharm(0, 6f);
			SetXP(293);
			SetDescription("Try saying its name five times fast.");
			SetPDFAWEResistances(0.95f, 0.95f, 0.95f, 0.95f, 0.95f, 0.95f);
			SetAilmentResistance(0,150,120,150,150,185);
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Mwahaha Maw",30,50,63,23,
			                     1,100);
			
			break;
		case "Burning Idol":
			
			SetSize(1);
			SetHeight(20);
			SetAilmentOffset(0, 42);
			movehp = SetHP(422, 844, 1287, 10);
			theeva = SetSpeed(115, 230, 230, 10);
			SetCharm(0, 6f);
			SetXP(374);
			SetDescription("Actually has a really chill personality.");
			SetPDFAWEResistances(0.95f, 0.95f, 0.75f, 1.25f, 0.95f, 0.95f);
			SetAilmentResistance(0,320,175,75,140,120);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Burning Idol",13,22,30,23,
			                     1,100);
			
			break;
		case "Skinned Reindeer":
			
			SetSize(1);
			SetHeight(14);
			SetAilmentOffset(0, 28);
			movehp = SetHP(905, 1800, 2700, 10);
			theeva = SetSpeed(22, 45, 45, 10);
			SetCharm(0, 10f);
			SetXP(510);
			SetDescription("Skin optional.");
			SetPDFAWEResistances(0.45f, 1.25f, 0.95f, 0.95f, 1.25f, 0.95f);
			SetAilmentResistance(0,240,280,275,240,60);
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Skinned Reindeer",25,40,50,23,
			                     1,100);
			
			break;
		case "Penanggalan":
			
			SetSize(1);
			SetHeight(24);
			SetAilmentOffset(0, 48);
			movehp = SetHP(611, 1221, 1887, 10);
			theeva = SetSpeed(65, 130, 130, 10);
			SetCharm(0, 6f);
			SetXP(648);
			SetDescription("A disembodied head, how lovely!");
			SetPDFAWEResistances(1.25f, 0.95f, 0.65f, 0.65f, 0.65f, 0.65f);
			SetAilmentResistance(0,60,180,195,130,210);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Disarm");
			SetAbilityDifficulty("Attack Penanggalan",35,55,68,23,
			                     1,100);
			
			break;
		// The speed list has three different values, 350, 550 and 700, so hard is faster than
		// medium here. In most other cases medium and hard share one speed.
		case "Mari Lwyd":
			
			SetSize(1);
			SetHeight(43);
			SetAilmentOffset(0, 85);
			movehp = SetHP(3220, 6440, 11650, 10);
			theeva = SetSpeed(350, 550, 700, 10);
			SetCharm(0, 4f);
			SetXP(15000);
			SetDescription("Watch out for its one-two hit.");
			SetPDFAWEResistances(0.95f, 0.75f, 0.95f, 1.25f, 0.95f, 1.25f);
			SetAilmentResistance(75,220,370,100,100,220);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Enrage");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Attack Mari Lwyd",35,60,85,23,
			                     1,100);
			
			break;
		case "Alien Bull":
			
			SetSize(1);
			SetHeight(15);
			SetAilmentOffset(0, 32);
			movehp = SetHP(975, 1850, 3100, 10);
			theeva = SetSpeed(40, 80, 80, 10);
			SetCharm(0, 5f);
			SetXP(323);
			SetDescription("Has the tastiest green milk.");
			SetPDFAWEResistances(0.7f, 0.6f, 0.8f, 0.8f, 0.8f, 0.8f);
			SetAilmentResistance(0,180,220,80,100,477);
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Enrage");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Attack Alien Bull",15,28,35,23,
			                     1,100);
			
			break;
		// Both abilities have the same name and are told apart only by slot. Slot 0 is the plain
		// one, and slot 1 has priority 5 and the Solo condition pair.
		case "Fire Squirrel":
			
			SetSize(1);
			SetHeight(30);
			SetAilmentOffset(0, 50);
			movehp = SetHP(1307, 2613, 3800, 10);
			theeva = SetSpeed(50, 100, 100, 10);
			SetCharm(0, 5f);
			SetXP(598);
			SetDescription("You always knew squirrels were evil.");
			SetPDFAWEResistances(0.7f, 0.9f, 0.8f, 1.3f, 0.9f, 0.9f);
			SetAilmentResistance(20,230,295,234,90,225);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Attack Fire Squirrel",20,40,62,23,
			                     1,100);
			SetAbilityDifficulty("Attack Fire Squirrel",45,70,105,23,
			                     5,100,
			                     "Solo",1);
			
			break;
		case "Cursed Caroler":
			
			SetSize(1);
			SetHeight(21);
			SetAilmentOffset(0, 32);
			movehp = SetHP(550, 1087, 1887, 10);
			theeva = SetSpeed(68, 135, 135, 10);
			SetCharm(0, 5f);
			SetXP(703);
			SetDescription("Doomed to sing praises to Bel for all eternity.");
			SetPDFAWEResistances(0.9f, 0.9f, 1.25f, 0.9f, 0.9f, 1.25f);
			SetAilmentResistance(0,210,250,70,280,350);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Cursed Caroler",23,38,52,23,
			                     1,100);
			
			break;
		// Charm ability index 1. The conditional cast goes in slot 1 after the attack in slot 0.
		case "Soul Sucker":
			
			SetSize(1);
			SetHeight(40);
			SetAilmentOffset(0, 56);
			movehp = SetHP(637, 1273, 2338, 10);
			theeva = SetSpeed(75, 150, 150, 10);
			SetCharm(1, 5f);
			SetXP(860);
			SetDescription("Like a giant mosquito but for souls.");
			SetPDFAWEResistances(0.9f, 1.3f, 0.9f, 0.9f, 1.3f, 0.9f);
			SetAilmentResistance(0,250,140,380,180,389);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Soul Sucker",30,49,68,23,
			                     1,100);
			SetAbilityDifficulty("Cast Soul Sucker",11,15,20,23,
			                     5,100,
			                     "Solo",1);
			
			break;
		// The name, description and ability name all use the exact string with the question mark.
		case "Cat?":
			
			SetSize(1);
			SetHeight(7);
			SetAilmentOffset(0, 15);
			movehp = SetHP(750, 1550, 2612, 10);
			theeva = SetSpeed(85, 170, 170, 10);
			SetCharm(0, 8f);
			SetXP(1111);
			SetDescription("Watch out.");
			SetPDFAWEResistances(0.9f, 0.6f, 1.25f, 1.25f, 0.9f, 0.9f);
			SetAilmentResistance(50,135,490,350,180,80);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Cat?",20,28,41,23,
			                     1,100);
			
			break;
		// Adds five weakness labels, all of which pair with themselves. The conditional ability in
		// slot 1 has its own name, "Attack Bel Solo".
		case "Bel":
			
			SetSize(1);
			SetHeight(26);
			SetAilmentOffset(0, 59);
			movehp = SetHP(4250, 7348, 13698, 10);
			theeva = SetSpeed(190, 380, 380, 10);
			SetCharm(0, 6f);
			SetXP(11667);
			SetDescription("It's Bel, but it's also a bell. Get it? Get it!?");
			SetPDFAWEResistances(0.9f, 0.9f, 0.9f, 0.9f, 0.9f, 0.9f);
			SetAilmentResistance(50,75,180,60,120,120);
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetVisibleWeakness("Vulnerable");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Bel",37,57,82,23,
			                     1,100);
			SetAbilityDifficulty("Attack Bel Solo",30,47,72,23,
			                     5,100,
			                     "Solo",1);
			
			break;
		case "Pyrodactyl":
			
			SetSize(1);
			SetHeight(42);
			SetAilmentOffset(0, 55);
			movehp = SetHP(646, 1288, 1989, 10);
			theeva = SetSpeed(55, 110, 110, 10);
			SetCharm(0, 6f);
			SetXP(749);
			SetDescription("The real reason the dinosaurs went extinct.");
			SetPDFAWEResistances(1.2f, 1.2f, 0.5f, 0.5f, 0.5f, 0.5f);
			SetAilmentResistance(25,65,230,180,250,310);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Disarm");
			SetAbilityDifficulty("Attack Pyrodactyl",15,25,35,23,
			                     1,100);
			
			break;
		// Charm ability index 1. The cast fills slot 0 with up to 120 power on hard, and the
		// conditional attack fills slot 1.
		case "Roach Mage":
			
			SetSize(1);
			SetHeight(35);
			SetAilmentOffset(0, 60);
			movehp = SetHP(1590, 3180, 4650, 10);
			theeva = SetSpeed(70, 140, 140, 10);
			SetCharm(1, 6f);
			SetXP(959);
			SetDescription("Surprisingly difficult to kill.");
			SetPDFAWEResistances(0.9f, 1.35f, 0.9f, 1.35f, 0.9f, 0.9f);
			SetAilmentResistance(10,350,70,300,205,100);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Cast Roach Mage",35,65,120,23,
			                     1,100);
			SetAbilityDifficulty("Attack Roach Mage",30,45,66,23,
			                     5,100,
			                     "Solo",1);
			
			break;
		case "Frozen Brute":
			
			SetSize(1);
			SetHeight(24);
			SetAilmentOffset(0, 42);
			movehp = SetHP(1312, 2469, 4005, 10);
			theeva = SetSpeed(65, 130, 130, 10);
			SetCharm(0, 10f);
			SetXP(1215);
			SetDescription("How many arms are too many arms?");
			SetPDFAWEResistances(0.9f, 0.9f, 1.2f, 0.8f, 0.9f, 0.9f);
			SetAilmentResistance(10,280,490,260,80,80);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Vulnerable");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Frozen Brute",45,65,93,23,
			                     1,100);
			
			break;
		case "Hopper":
			
			SetSize(1);
			SetHeight(10);
			SetAilmentOffset(0, 20);
			movehp = SetHP(1101, 2212, 3652, 10);
			theeva = SetSpeed(200, 400, 400, 10);
			SetCharm(0, 4f);
			SetXP(1634);
			SetDescription("A rebranded frog.");
			SetPDFAWEResistances(0.9f, 0.9f, 1.2f, 0.9f, 0.9f, 1.2f);
			SetAilmentResistance(25,95,240,270,155,240);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Disarm");
			SetAbilityDifficulty("Attack Hopper",28,45,66,23,
			                     1,100);
			
			break;
		case "Lab Experiment":
			
			SetSize(1);
			SetHeight(38);
			SetAilmentOffset(0, 68);
			movehp = SetHP(1580, 3162, 4842, 10);
			theeva = SetSpeed(15, 30, 30, 10);
			SetCharm(0, 4f);
			SetXP(1799);
			SetDescription("Got tired of hanging out in our other game.");
			SetPDFAWEResistances(0.9f, 0.9f, 0.9f, 0.9f, 0.9f, 0.9f);
			SetAilmentResistance(50,220,321,90,95,390);
			SetVisibleWeakness("Enrage");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Attack Lab Experiment",50,80,120,23,
			                     1,100);
			
			break;
		// On hard in VR mode, HP is 36165 × 1.2 = 43398. xp is 65000 in any mode.
		case "Gryla":
			
			SetSize(1);
			SetHeight(30);
			SetAilmentOffset(0, 55);
			movehp = SetHP(10150, 20547, 36165, 10);
			theeva = SetSpeed(275, 550, 550, 10);
			SetCharm(0, 8f);
			SetXP(65000);
			SetDescription("Likes to eat naughty litte children.");
			SetPDFAWEResistances(0.7f, 0.9f, 1.2f, 0.9f, 0.9f, 0.7f);
			SetAilmentResistance(10,90,300,600,300,180);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Gryla",70,120,180,23,
			                     1,100);
			
			break;
		case "Warlock":
			
			SetSize(1);
			SetHeight(14);
			SetAilmentOffset(0, 30);
			movehp = SetHP(1000, 2000, 3000, 10);
			theeva = SetSpeed(225, 450, 450, 10);
			SetCharm(0, 7f);
			SetXP(1210);
			SetDescription("All the power comes from its hat.");
			SetPDFAWEResistances(0.85f, 0.85f, 0.85f, 0.85f, 0.85f, 1.15f);
			SetAilmentResistance(20,195,90,135,230,280);
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Warlock",14,25,35,23,
			                     1,100);
			
			break;
		case "Quake Bat":
			
			SetSize(1);
			SetHeight(45);
			SetAilmentOffset(0, 60);
			movehp = SetHP(1388, 2739, 3980, 10);
			theeva = SetSpeed(115, 230, 230, 10);
			SetCharm(0, 7f);
			SetXP(1493);
			SetDescription("Really good at FPS games.");
			SetPDFAWEResistances(1.15f, 0.85f, 0.45f, 0.45f, 1.15f, 0.45f);
			SetAilmentResistance(40,210,245,270,245,155);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Quake Bat",17,32,43,23,
			                     1,100);
			
			break;
		case "Ice Shark":
			
			SetSize(1);
			SetHeight(26);
			SetAilmentOffset(0, 54);
			movehp = SetHP(2409, 4819, 7438, 10);
			theeva = SetSpeed(85, 170, 170, 10);
			SetCharm(0, 7f);
			SetXP(1616);
			SetDescription("Sneaks up on ice bathers.");
			SetPDFAWEResistances(0.85f, 0.85f, 1.15f, 0.85f, 0.85f, 0.85f);
			SetAilmentResistance(20,285,150,290,270,245);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Ice Shark",33,56,76,23,
			                     1,100);
			
			break;
		// The cast has power 10 on every difficulty, or 12 in VR mode. The conditional attack goes
		// in slot 1.
		case "Lord Glubby":
			
			SetSize(1);
			SetHeight(26);
			SetAilmentOffset(0, 56);
			movehp = SetHP(1700, 3400, 5300, 10);
			theeva = SetSpeed(95, 190, 190, 10);
			SetCharm(1, 7f);
			SetXP(1800);
			SetDescription("Very rich. Very fish.");
			SetPDFAWEResistances(0.85f, 1.25f, 0.85f, 0.85f, 0.85f, 0.85f);
			SetAilmentResistance(20,350,175,300,280,340);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Cast Lord Glubby",10,10,10,10,
			                     1,100);
			SetAbilityDifficulty("Attack Lord Glubby",45,70,95,23,
			                     5,100,
			                     "Solo",1);
			
			break;
		case "Scyther":
			
			SetSize(1);
			SetHeight(34);
			SetAilmentOffset(0, 74);
			movehp = SetHP(2888, 5555, 8888, 10);
			theeva = SetSpeed(75, 150, 150, 10);
			SetCharm(0, 7f);
			SetXP(4505);
			SetDescription("Very dangerous. Approach with caution.");
			SetPDFAWEResistances(0.45f, 0.85f, 0.85f, 1.15f, 0.85f, 0.85f);
			SetAilmentResistance(20,125,380,340,125,380);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Attack Scyther",11,15,20,23,
			                     1,100);
			
			break;
		// The second ability has no condition, with priority 2 and chance 50. Both abilities share
		// the same four powers.
		case "Krampus":
			
			SetSize(1);
			SetHeight(38);
			SetAilmentOffset(0, 67);
			movehp = SetHP(10000, 20000, 34181, 10);
			theeva = SetSpeed(190, 380, 380, 10);
			SetCharm(0, 8f);
			SetXP(30000);
			SetDescription("No friend to Santa.");
			SetPDFAWEResistances(0.85f, 0.85f, 0.65f, 1.25f, 1.25f, 0.85f);
			SetAilmentResistance(50,110,320,480,240,210);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Krampus",48,85,120,23,
			                     1,100);
			SetAbilityDifficulty("Attack Krampus 2",48,85,120,23,
			                     2,50);
			
			break;
		// On medium in VR mode, HP is 23873 × 1.2 = 28647.6, truncated to 28647.
		case "Nyarlathotep":
			
			SetSize(1);
			SetHeight(56);
			SetAilmentOffset(0, 103);
			movehp = SetHP(11980, 23873, 41000, 10);
			theeva = SetSpeed(125, 250, 250, 10);
			SetCharm(0, 12f);
			SetXP(50000);
			SetDescription("The crawling chaos.");
			SetPDFAWEResistances(1.35f, 0.6f, 0.9f, 0.9f, 0.9f, 0.9f);
			SetAilmentResistance(50,170,520,140,100,120);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Vulnerable");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Nyarlathotep",25,38,53,23,
			                     1,100);
			
			break;
		case "Soylent":
			
			SetSize(1);
			SetHeight(16);
			SetAilmentOffset(0, 34);
			movehp = SetHP(1511, 3023, 4542, 10);
			theeva = SetSpeed(95, 190, 190, 10);
			SetCharm(0, 12f);
			SetXP(1717);
			SetDescription("Cheap and tasty! Try one today!");
			SetPDFAWEResistances(0.85f, 0.85f, 1.25f, 0.85f, 0.85f, 0.85f);
			SetAilmentResistance(20,90,500,350,250,160);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Disarm");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Soylent",28,45,65,23,
			                     1,100);
			
			break;
		case "Neutralizer":
			
			SetSize(1);
			SetHeight(38);
			SetAilmentOffset(0, 65);
			movehp = SetHP(1711, 3423, 5232, 10);
			theeva = SetSpeed(250, 500, 500, 10);
			SetCharm(0, 7f);
			SetXP(1837);
			SetDescription("Neutralizes you, mostly.");
			SetPDFAWEResistances(0.85f, 0.85f, 0.85f, 0.85f, 0.85f, 1.25f);
			SetAilmentResistance(20,400,140,400,270,350);
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Neutralizer",34,53,75,23,
			                     1,100);
			
			break;
		// "Air" goes through the alias, so it is stored as visible Wind with insane Earth.
		case "Darke":
			
			SetSize(1);
			SetHeight(25);
			SetAilmentOffset(0, 50);
			movehp = SetHP(3919, 7839, 11124, 10);
			theeva = SetSpeed(25, 50, 50, 10);
			SetCharm(0, 7f);
			SetXP(2364);
			SetDescription("Watch out for the silent e.");
			SetPDFAWEResistances(0.45f, 0.85f, 0.85f, 0.85f, 1.25f, 0.85f);
			SetAilmentResistance(20,290,320,210,350,320);
			SetVisibleWeakness("Air");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Attack Darke",45,70,95,23,
			                     1,100);
			
			break;
		case "Apocalypse Mage":
			
			SetSize(1);
			SetHeight(16);
			SetAilmentOffset(0, 34);
			movehp = SetHP(2576, 5153, 8001, 10);
			theeva = SetSpeed(100, 200, 200, 10);
			SetCharm(0, 10f);
			SetXP(2710);
			SetDescription("Some people just want to watch the world burn... again.");
			SetPDFAWEResistances(1.05f, 1.05f, 0.45f, 0.45f, 0.45f, 0.45f);
			SetAilmentResistance(20,270,250,420,310,190);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Apocalypse Mage",26,35,48,23,
			                     1,100);
			
			break;
		case "Toxic Waste":
			
			SetSize(1);
			SetHeight(35);
			SetAilmentOffset(0, 67);
			movehp = SetHP(3732, 7468, 10101, 10);
			theeva = SetSpeed(120, 240, 240, 10);
			SetCharm(0, 10f);
			SetXP(3216);
			SetDescription("So poisonous.");
			SetPDFAWEResistances(0.85f, 0.55f, 1.25f, 0.85f, 0.85f, 0.85f);
			SetAilmentResistance(75,180,190,310,140,190);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Vulnerable");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Toxic Waste",32,45,63,23,
			                     1,100);
			
			break;
			
			
		// Makes no SetVisibleWeakness call, so both weakness lists stay empty after the reset. All
		// six element multipliers are 0.7.
		case "Christmas Future":
			
			SetSize(1);
			SetHeight(58);
			SetAilmentOffset(0, 102);
			movehp = SetHP(17500, 23000, 30000, 10);
			theeva = SetSpeed(225, 450, 450, 10);
			SetCharm(0, 7f);
			SetXP(250000);
			SetDescription("Someone's future isn't looking bright.");
			SetPDFAWEResistances(0.7f, 0.7f, 0.7f, 0.7f, 0.7f, 0.7f);
			SetAilmentResistance(75,300,500,1000,400,500);
			SetAbilityDifficulty("Attack Christmas Future",17,30,45,23,
			                     1,100);
			
			break;
			
		// Only the cast is added, so it sits in slot 0 with priority 2 and chance 40, and slot 1
		// stays empty.
		case "Jack Frost?":
			
			SetSize(1);
			SetHeight(35);
			SetAilmentOffset(0, 60);
			movehp = SetHP(3219, 6438, 8565, 10);
			theeva = SetSpeed(125, 250, 250, 10);
			SetCharm(0, 7f);
			SetXP(200);
			SetDescription("Let it snow, hohoho. Heehee, die for me.");
			SetPDFAWEResistances(0.9f, 0.9f, 1.35f, 0.45f, 0.9f, 0.9f);
			SetAilmentResistance(20,240,210,250,350,270);
			SetVisibleWeakness("Fire");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetVisibleWeakness("Enrage");
			SetAbilityDifficulty("Cast Jack Frost?",34,54,70,10,
			                     2,40);
			
			break;
			
		// On easy the attack power is 125, or 150 in VR mode.
		case "Yule Cat?":
			
			SetSize(1);
			SetHeight(25);
			SetAilmentOffset(0, 44);
			movehp = SetHP(1607, 3215, 4459, 10);
			theeva = SetSpeed(90, 180, 180, 10);
			SetCharm(0, 1f);
			SetXP(250);
			SetDescription("So much bad luck.");
			SetPDFAWEResistances(1.2f, 0.9f, 0.9f, 0.9f, 0.9f, 0.9f);
			SetAilmentResistance(20,400,200,700,300,270);
			SetVisibleWeakness("Phys");
			SetVisibleWeakness("Poison");
			SetVisibleWeakness("Stun");
			SetAbilityDifficulty("Attack Yule Cat?",125,175,250,23,
			                     1,100);
			
			break;
			
		// The charm multiplier is 12 here, while the Mouse King case uses 6.
		case "Mouse King?":
			
			SetSize(1);
			SetHeight(54);
			SetAilmentOffset(0, 79);
			movehp = SetHP(5515, 8630, 12050, 10);
			theeva = SetSpeed(275, 550, 550, 10);
			SetCharm(0, 12f);
			SetXP(4500);
			SetDescription("Cute but deadly.");
			SetPDFAWEResistances(0.9f, 1.3f, 0.9f, 0.9f, 1.3f, 0.9f);
			SetAilmentResistance(75,270,325,580,300,180);
			SetVisibleWeakness("Dark");
			SetVisibleWeakness("Wind");
			SetVisibleWeakness("Charm");
			SetAbilityDifficulty("Attack Mouse King?",40,60,80,23,
			                     1,100);
			
			break;
			
		// Speed on medium and hard is 900, with no VR factor.
		case "Mari Lwyd?":
			
			SetSize(1);
			SetHeight(43);
			SetAilmentOffset(0, 85);
			movehp = SetHP(9078, 13721, 18300, 10);
			theeva = SetSpeed(450, 900, 900, 10);
			SetCharm(0, 7f);
			SetXP(15000);
			SetDescription("Watch out for its one-two hit.");
			SetPDFAWEResistances(0.95f, 0.75f, 0.95f, 1.25f, 0.95f, 1.25f);
			SetAilmentResistance(75,270,410,350,160,410);
			SetVisibleWeakness("Ice");
			SetVisibleWeakness("Earth");
			SetVisibleWeakness("Enrage");
			SetVisibleWeakness("Vulnerable");
			SetAbilityDifficulty("Attack Mari Lwyd?",60,85,110,23,
			                     1,100);
			
			break;
			
		// HP is 10 on every difficulty, or 12 in VR mode. SetReward sets xp 1 and money 5.
		case "Eldritch Santa":
			
			SetSize(1);
			SetHeight(38);
			SetAilmentOffset(0, 70);
			movehp = SetHP(10, 10, 10, 10);
			theeva = SetSpeed(10, 10, 10, 10);
			SetCharm(0, 1f);
			SetReward(1, 5);
			SetDescription("The ultimate evil.");
			SetPDFAWEResistances(0.95f, 0.75f, 0.95f, 1.25f, 0.95f, 1.25f);
			SetAilmentResistance(0,30,30,30,30,30);
			SetAbilityDifficulty("Attack Eldritch Santa",11,15,20,23,
			                     1,100);
			
			break;
		}//end switch
		
		
		// set stats
		theCharacter.MaxHP = movehp;
		// HP gets the same value as MaxHP, so the enemy starts at full health. In VR mode both
		// carry the 1.2 factor from SetHP, and Speed takes the value SetSpeed returned for this
		// difficulty.
		theCharacter.HP= movehp;
		theCharacter.Speed = theeva;
		
		
	}//end InitializeEnemy
	
	// Use this for initialization
	void Start () 
	{
		// Caches the controller by its object name once, so InitializeEnemy and the helpers can
		// read difficulty, VR battle mode and new game plus without looking it up again. If no
		// object has that name, GetComponent throws here.
		theMain = GameObject.Find ("GameControl")
			.GetComponent<GameController> ();
	}
}
