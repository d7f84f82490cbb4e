using UnityEngine;

/// <summary>
/// Shows and hides its object by turning the object's Renderer on and off.
/// </summary>
public class Visible : MonoBehaviour
{
	public void MakeVisible()
	{
		gameObject.GetComponent<Renderer> ().enabled = true;
	}

	public void MakeInvisible()
	{
		gameObject.GetComponent<Renderer> ().enabled = false;
	}
}
