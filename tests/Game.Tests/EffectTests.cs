/*
 * Tests for effect and trigger scripts, each building a small scene and stepping frames or fixed
 * time steps with EngineLoop. The checks cover cone-crossing reports, flat-tire audio fading, blob
 * shadows on ground, collision messages, ad hiding, UV scrolling and particle emission on enable.
 * Where time matters, the asserted values follow from the step sizes, as the traced numbers below
 * show.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class EffectTests : SceneTest
{
	[Fact]
	public void ConeCrossingsAreReportedWhileCheckingIsOn()
	{
		ConeTriggerManager manager = new GameObject("ConeTriggers").AddComponent<ConeTriggerManager>();
		playerScript player = new GameObject("Player").AddComponent<playerScript>();
		ConeHandler cones = Add<ConeHandler>(new GameObject("Cones"), c => c.playerObject = player);
		GameObject triggerObject = Inactive("Exit", cones.transform);
		Add<ConeTrigger>(triggerObject);
		triggerObject.SetActive(true);

		// Registering a ramp cone at x 10 sets the camera rig's xBuffer to 300. With the player at
		// x 11, past the cone, the next frame reports the ramp crossing as "up".
		cones.CheckAndSortConePositions(new Vector3(10, 0, 0), ConeOrientation.Horizontal, GameConeType.Ramp);
		Assert.Equal(300f, cameraRig.xBuffer);
		player.transform.position = new Vector3(11, 0, 0);
		Frames(1);
		Assert.Equal("up", manager.rampCrossing);

		// A trigger whose activates flag is off leaves the ramp crossing at "up" even after the
		// player moves back to x 5. Once activates is set, the next enter reports "down".
		triggerObject.SendMessage("OnTriggerEnter");
		player.transform.position = new Vector3(5, 0, 0);
		Frames(1);
		Assert.Equal("up", manager.rampCrossing);
		triggerObject.GetComponent<ConeTrigger>().activates = true;
		triggerObject.SendMessage("OnTriggerEnter");
		Frames(1);
		Assert.Equal("down", manager.rampCrossing);

		// A land cone at x 20 with the player at x 5 gives "down". After the player crashes,
		// moving to x 30 leaves it at "down".
		cones.CheckAndSortConePositions(new Vector3(20, 0, 0), ConeOrientation.Horizontal, GameConeType.Land);
		Frames(1);
		Assert.Equal("down", manager.landCrossing);
		player.gameState = PlayerGameState.Crashed;
		player.transform.position = new Vector3(30, 0, 0);
		Frames(1);
		Assert.Equal("down", manager.landCrossing);
	}

	[Fact]
	public void FlatTireAudioWarnsThenLoopsTheFlatAndStops()
	{
		GameObject bike = Inactive("Bike");
		Add<AudioSource>(bike);
		FlatTireAudio flat = Add<FlatTireAudio>(bike, f => { f.nailWarningSound = Clip("nails"); f.flatTireSound = Clip("flat"); });
		bike.SetActive(true);

		flat.StartWarning();
		Assert.Equal("Sound: nails on Bike", log[log.Count - 1]);
		Assert.True(bike.audio.loop && bike.audio.isPlaying);
		// The warning volume rises 0.25 per second: 0.1 s gives 0.025 and 0.3 s gives 0.075. A
		// further second reaches the 0.15 cap and stays there.
		EngineLoop.Frame(0.1f);
		Assert.Equal(0.025f, bike.audio.volume, 3);
		EngineLoop.Frame(0.2f);
		Assert.Equal(0.075f, bike.audio.volume, 3);
		EngineLoop.Run(1f);
		Assert.Equal(0.15f, bike.audio.volume);
		flat.EndWarning();
		Assert.Equal("Sound: flat on Bike", log[log.Count - 1]);
		flat.PauseAudio();
		Assert.False(bike.audio.isPlaying);
		flat.ResumeAudio();
		Assert.True(bike.audio.isPlaying);
		// Restart stops the flat-tire loop, while PauseAudio and ResumeAudio only halt and
		// continue it.
		flat.Restart();
		Assert.False(bike.audio.isPlaying);
	}

	[Fact]
	public void BlobShadowSitsOnTheGroundAndFadesWithHeight()
	{
		// The box on layer 8 is centred at y -0.5 with height 1, so its top face lies at y 0,
		// where the blob is expected to sit.
		GameObject ground = new GameObject("Ground") { layer = 8 };
		ground.transform.position = new Vector3(0, -0.5f, 0);
		Add<BoxCollider>(ground).size = new Vector3(100, 1, 100);
		var shadowMaterial = new Material();
		GameObject shadowPrefab = Inactive("Shadow");
		Add<Renderer>(shadowPrefab).sharedMaterial = shadowMaterial;
		GameObject rider = Inactive("Rider");
		rider.transform.position = new Vector3(0, 2, 0);
		BlobShadow shadow = Add<BlobShadow>(rider, b => b.shadowPrefab = shadowPrefab);
		rider.SetActive(true);
		// The shadow starts disabled even after its object is switched on, so it is enabled by
		// hand here.
		Assert.False(shadow.enabled);

		shadow.enabled = true;
		Frames(10);
		Transform blob = rider.transform.GetChild(0);
		Assert.Equal(0f, blob.position.y, 3);
		// With the rider at height 2 over the ground, the test expects alpha 0.5 and z scale 0.75.
		// With no ground collider, these become alpha 0 and z scale 0.5.
		Assert.Equal(0.5f, blob.renderer.material.color.a, 2);
		Assert.Equal(0.75f, blob.localScale.z, 2);

		ground.collider.enabled = false;
		Frames(10);
		Assert.Equal(0f, blob.renderer.material.color.a, 2);
		Assert.Equal(0.5f, blob.localScale.z, 2);
	}

	[Fact]
	public void CollisionDetectionForwardsItsMessageOnceAndDestroysItself()
	{
		GameObject trigger = Inactive("Trigger");
		Add<BoxCollider>(trigger);
		Add<CollisionDetection>(trigger, c => {
			c.tagMessages = new[] { "Restart" };
			c.broadcastMessage = true;
			c.checkForSpecificTag = true;
			c.colliderTag = "Player";
			c.destroyOnCollision = true;
		});
		trigger.SetActive(true);
		GameObject rider = new GameObject("Rider") { tag = "Player" };
		Add<BoxCollider>(rider);
		BonusText text = Add<BonusText>(Add<TextMesh>(new GameObject("RiderText")).gameObject);
		text.transform.parent = rider.transform;
		text.GetComponent<TextMesh>().text = "BONUS";

		// A collider tagged Car does not match colliderTag, so the trigger's collider stays
		// enabled.
		trigger.SendMessage("OnTriggerEnter", Add<BoxCollider>(new GameObject("Car") { tag = "Car" }));
		Assert.True(trigger.collider.enabled);
		// A Player collider broadcasts Restart to the rider's children, which clears and disables
		// the BonusText. The trigger object is then destroyed and compares as false.
		trigger.SendMessage("OnTriggerEnter", rider.collider);
		Assert.Equal("", text.GetComponent<TextMesh>().text);
		Assert.False(text.enabled);
		Assert.False(trigger);
	}

	[Fact]
	public void AdHiderKeepsTheAdOffScreenInItsWindow()
	{
		GameObject ad = Inactive("Ad");
		Add<AdHider>(ad, a => { a.createTime = 1; a.destroyTime = 2; });
		ad.SetActive(true);
		var xs = new List<float>();
		// Frames of 0.6 s put the ad at the times 0.6, 1.2, 1.8, 2.4 and 3.0. Only the two inside
		// the window from 1 to 2 move it to x -6250, and it is back at x 540 afterwards.
		for (int i = 0; i < 5; i++)
		{
			EngineLoop.Frame(0.6f);
			xs.Add(ad.transform.position.x);
		}
		Assert.Equal(new[] { 540f, -6250f, -6250f, 540f, 540f }, xs);
	}

	[Fact]
	public void AnimatedUvScrollsTheChosenAxis()
	{
		GameObject road = Inactive("Road");
		Add<Renderer>(road).sharedMaterial = new Material();
		AnimatedUv uv = Add<AnimatedUv>(road, a => { a.scrollSpeed = 2; a.u = true; });
		road.SetActive(true);
		// The offset is scrollSpeed times the total elapsed time on the chosen axis, with the
		// other axis at 0: 2 × 0.5 gives (1,0) and 2 × 1.0 gives (0,2). With neither flag set,
		// both axes scroll, so 2 × 1.5 gives (3,3).
		EngineLoop.Frame(0.5f);
		Assert.Equal(new Vector2(1, 0), road.renderer.material.mainTextureOffset);
		uv.u = false;
		uv.v = true;
		EngineLoop.Frame(0.5f);
		Assert.Equal(new Vector2(0, 2), road.renderer.material.mainTextureOffset);
		uv.v = false;
		EngineLoop.Frame(0.5f);
		Assert.Equal(new Vector2(3, 3), road.renderer.material.mainTextureOffset);
	}

	[Fact]
	public void ActivateAnimationEmitsOnEachEnable()
	{
		GameObject sparks = Inactive("Sparks");
		ParticleEmitter emitter = Add<ParticleEmitter>(sparks);
		Add<ActivateAnimation>(sparks);
		// Enabling twice, with a disable in between, emits twice, so two particles are counted.
		sparks.SetActive(true);
		sparks.SetActive(false);
		sparks.SetActive(true);
		Assert.Equal(2, emitter.particleCount);
	}
}
