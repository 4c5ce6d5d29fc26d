/*
 * Tests static helpers from GarletecUtils and IOSUtils, and CsvReader, on small objects built in
 * each test. Hierarchy gives a three-level chain, root then Arm then Hand, so the recursive
 * helpers have nested children to walk and two trees share child names.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class UtilityTests : SceneTest
{
	static Transform Hierarchy(string prefix)
	{
		Transform root = new GameObject(prefix + "Root").transform;
		Transform arm = new GameObject("Arm").transform;
		arm.parent = root;
		new GameObject("Hand").transform.parent = arm;
		return root;
	}

	[Fact]
	public void TransformDictionariesLayersAndCopies()
	{
		Transform first = Hierarchy("First"), second = Hierarchy("Second");
		var dict = new Dictionary<string, Transform>();
		GarletecUtils.StoreTransformInDictRecursively(first, dict);
		// Keys come out root first, then each child before its own children.
		Assert.Equal(new[] { "FirstRoot", "Arm", "Hand" }, dict.Keys);
		// Entries with matching names (Arm, Hand) are replaced by the second tree's transforms;
		// FirstRoot has no match and is kept.
		GarletecUtils.AssignTransformFromDictRecursively(second, dict);
		Assert.Same(first, dict["FirstRoot"]);
		Assert.Same(second.Find("Arm/Hand"), dict["Hand"]);

		// Layer 8 is set on the whole second tree and leaves the first untouched.
		GarletecUtils.SetLayerRecursively(second, 8);
		Assert.Equal(8, second.Find("Arm/Hand").gameObject.layer);
		Assert.Equal(0, first.Find("Arm/Hand").gameObject.layer);

		first.localPosition = new Vector3(1, 2, 3);
		first.localScale = new Vector3(2, 2, 2);
		GarletecUtils.CopyTransformHeirarchy(first, second);
		Assert.Equal(new Vector3(1, 2, 3), second.localPosition);
		Assert.Equal(new Vector3(2, 2, 2), second.localScale);
	}

	[Fact]
	public void AlignToBoundsPutsTheObjectOnTheChosenSide()
	{
		GameObject sign = new GameObject("Sign");
		Add<Renderer>(sign);
		sign.transform.position = new Vector3(1, 1, 1);
		var bounds = new Bounds(Vector3.zero, new Vector3(10, 4, 2));
		// Axis 1 with the default side moves y to the bounds minimum, 0 - 4/2 = -2, leaving x and
		// z.
		GarletecUtils.AlignToBounds(sign, bounds, 1);
		Assert.Equal(new Vector3(1, -2, 1), sign.transform.position);
		// Axis 0 with Max moves x to 0 + 10/2 = 5.
		GarletecUtils.AlignToBounds(sign, bounds, 0, AlignmentSide.Max);
		Assert.Equal(new Vector3(5, -2, 1), sign.transform.position);
	}

	[Fact]
	public void ShakesMoveTheTransformAndPutItBack()
	{
		GameObject host = new GameObject("Host");
		MonoBehaviour behaviour = host.AddComponent<Story_CopScenario>();
		Transform panel = new GameObject("Panel").transform;
		panel.localPosition = new Vector3(1, 0, 0);
		// The component serves only as a host for the two shake coroutines, which both act on the
		// panel.
		behaviour.StartCoroutine(GarletecUtils.Shake_UI(panel));
		behaviour.StartCoroutine(GarletecUtils.Shake_3D(panel));
		EngineLoop.Frame();
		EngineLoop.Frame();
		Assert.NotEqual(new Vector3(1, 0, 0), panel.localPosition);
		Assert.NotEqual(0f, panel.localEulerAngles.z);
		// Thirty more frames let both shakes end and put position and rotation back.
		for (int i = 0; i < 30; i++) EngineLoop.Frame();
		Assert.Equal(new Vector3(1, 0, 0), panel.localPosition);
		Assert.Equal(0f, panel.localEulerAngles.z, 3);
	}

	[Fact]
	public void ActivityIndicatorLoopsTheRenderersAnimation()
	{
		GameObject spinner = new GameObject("Spinner");
		Renderer renderer = Add<Renderer>(spinner);
		Animation animation = Add<Animation>(spinner);
		IOSUtils.SwapRendererForActivityIndicator(renderer, true);
		Assert.True(animation.isPlaying && animation.enabled);
		Assert.Equal(WrapMode.Loop, animation.wrapMode);
		// Switching off stops and disables the animation and returns its wrap mode to Default.
		IOSUtils.SwapRendererForActivityIndicator(renderer, false);
		Assert.False(animation.isPlaying || animation.enabled);
		Assert.Equal(WrapMode.Default, animation.wrapMode);
	}

	[Fact]
	public void CsvReaderOpensATextAsset()
	{
		var reader = new CsvReader(new TextAsset { name = "items", text = "id,price\nchopper,100" });
		// The reader takes its name from the asset.
		Assert.Equal("items", reader.name);
		Assert.False(reader.invalid);
	}
}
