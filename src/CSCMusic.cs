using UnityEngine;

/// <summary>
/// The music ("MyNewMusic"): startbattlesong is the song the next fight starts with.
/// </summary>
public class CSCMusic : MonoBehaviour
{
	public string startbattlesong;
}
