/*
 * Checks over two frames that one helper removes its object after a frame and another switches its
 * object off at start.
 */
using UnityEngine;
using Xunit;

public class HelperTests : SceneTest
{
	[Fact]
	public void DestroyAfterOneFrameAndDisableOnStart()
	{
		var once = new GameObject("Once");
		once.AddComponent<DestroyAfterOneFrame>();
		var hidden = new GameObject("Hidden");
		hidden.AddComponent<DisableOnStart>();

		Frames(1);
		Assert.True(once);
		Assert.False(hidden.activeSelf);
		Frames(1);
		Assert.False(once);
		Assert.Null(GameObject.Find("Once"));
	}
}
