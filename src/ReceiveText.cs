using UnityEngine;

/// <summary>
/// A text on screen ("BattleCount"): SetText sets its TextMesh, and it shows and hides as Visible.
/// </summary>
public class ReceiveText : Visible
{
	public void SetText(string thetext)
	{
		gameObject.GetComponent<TextMesh> ().text = thetext;
	}
}
