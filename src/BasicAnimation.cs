using UnityEngine;

/// <summary>
/// Plays a named state on its object's Animator.
/// </summary>
public class BasicAnimation : MonoBehaviour
{
	public void StartAnimation(string whichanimation)
	{
		gameObject.GetComponent<Animator> ().Play (whichanimation);
	}
}
