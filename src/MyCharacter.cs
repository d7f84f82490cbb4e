using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One fighter's stats, on "Enemy1" to "Enemy5", filled by EnemyData.InitializeEnemy.
/// </summary>
public class MyCharacter : MonoBehaviour
{
	public string myname;
	public string enemydescription;
	public int HP;
	public int MaxHP;
	public int Speed;
	public int xp;
	public int money;
	public int height;
	public bool isorganic;
	public bool isrobotic;
	public bool isastral;
	public float physres;
	public float darkres;
	public float fireres;
	public float aquares;
	public float windres;
	public float earthres;
	public int StunBaseHP;
	public int CharmBaseHP;
	public int DisarmBaseHP;
	public int VulnerableBaseHP;
	public int EnrageBaseHP;
	public int PoisonBaseHP;
	public int RustBaseHP;
	public int CurseBaseHP;
	public int charmability;
	public float charmdamagemultiplier;
	public int ailmentxoffset;
	public int ailmentyoffset;

	// Ten ability slots, each with up to four conditions, filled in order through currentability.
	public int currentability;
	public string[] AbilityName = new string[10];
	public int[] AbilityPower = new int[10];
	public int[] AbilityPriority = new int[10];
	public int[] AbilityChance = new int[10];
	public string[,] AbilityCondition = new string[10, 4];
	public int[,] AbilityConditionValue = new int[10, 4];

	public List<string> visibleweakness = new List<string>();
	public List<string> visibleinsaneweakness = new List<string>();

	// add visible weakness
	public void AddVisibleWeakness(string theweak)
	{//start AddVisibleWeakness
		visibleweakness.Add(theweak);
	}//end AddVisibleWeakness

	// add visible insane weakness
	public void AddVisibleInsaneWeakness(string theweak)
	{//start AddVisibleInsaneWeakness
		visibleinsaneweakness.Add(theweak);
	}//end AddVisibleInsaneWeakness

	// reset visible weakness
	public void ResetVisibleWeakness()
	{//start ResetVisibleWeakness
		visibleweakness.Clear();
		visibleinsaneweakness.Clear();
	}//end ResetVisibleWeakness

	// set ailment offset
	public void SetAilmentOffset(int xoff, int yoff)
	{//start SetAilmentOffset
		ailmentxoffset = xoff;
		ailmentyoffset = yoff;
	}//end SetAilmentOffset
}
