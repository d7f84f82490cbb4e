using UnityEngine;
using Xunit;

// The scene is the engine's one static scene, so tests run one at a time, each on a freshly loaded scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Parts
{
	public static T Part<T>(string objectname)
	{
		return GameObject.Find(objectname).GetComponent<T>();
	}
}
