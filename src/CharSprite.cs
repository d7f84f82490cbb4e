using UnityEngine;

/// <summary>
/// A fighter's sprite, sized on each side by EnemyData.
/// </summary>
public class CharSprite : MonoBehaviour
{
	public int leftsize;
	public int rightsize;
}
