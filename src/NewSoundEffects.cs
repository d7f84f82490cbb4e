using UnityEngine;

/// <summary>
/// The sound effects ("SoundEffects"): plays the clip of the given name through its object's
/// AudioSource. An unknown name plays nothing.
/// </summary>
public class NewSoundEffects : MonoBehaviour
{
	public AudioClip[] soundeffects;

	public void PlaySoundEffect(string whichsound)
	{
		foreach (AudioClip theclip in soundeffects)
		{
			if (theclip.name == whichsound)
			{
				gameObject.GetComponent<AudioSource> ().PlayOneShot (theclip);
			}
		}
	}
}
