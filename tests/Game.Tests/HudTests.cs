/*
 * Tests HUD components: the achievement popup and reporting, cop lights, the race countdown, bonus
 * text, big font selection and the busted text. Each is built inactive with the SceneTest helpers,
 * filled in and activated, then EngineLoop is advanced by frames or by seconds. Assertions read
 * text meshes, positions, materials, audio state and the collected log. Tests that set static
 * singletons or flags put them back in finally blocks so later tests do not see them.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class HudTests : SceneTest
{
	static AchievementDesc Achievement(string id)
	{
		// Title and text are the id plus a suffix, which the assertions match.
		return new AchievementDesc { achievementId = id, achievementTitle = id + " title", achievementText = id + " text", achievementMtl = new Material() };
	}

	[Fact]
	public void AchievementsSlideInAndOutOneAfterAnother()
	{
		GameObject popup = Inactive("Achievements");
		// Scrolls along y (axis 1) starting from -100; the test expects it to slide in to 0.
		UIScrollingElement scrolling = Add<UIScrollingElement>(popup, s => { s.scrollAxis = 1; s.scrollStartPos = -100; });
		AchievementUI ui = Add<AchievementUI>(popup, a => {
			a.titleText = Add<TextMesh>(new GameObject("Title"));
			a.descText = Add<TextMesh>(new GameObject("Desc"));
			a.icon = Add<Renderer>(new GameObject("Icon"));
			a.achievementDescs = new[] { Achievement("first"), Achievement("second"), new AchievementDesc { achievementId = "off", disabled = true } };
			a.achievementScrollDuration = 0.5f;
			a.achievementStayDuration = 1f;
		});
		popup.SetActive(true);

		ui.ShowAchievement("first");
		ui.ShowAchievement("second");
		// A disabled entry and an unknown id are queued too; the test expects neither to ever
		// show, so the popup stays on "second" and then returns to -100.
		ui.ShowAchievement("off");
		ui.ShowAchievement("unknown");
		Assert.Equal("first title", ui.titleText.text);
		Assert.Equal(-100f, popup.transform.localPosition.y);
		// 0.7 s covers the 0.5 s scroll-in.
		EngineLoop.Run(0.7f);
		Assert.Equal(0f, popup.transform.localPosition.y);
		Assert.True(scrolling.finishedScrolling);
		// After the 1 s stay the popup is partway back out, still showing the first achievement.
		EngineLoop.Run(1f);
		Assert.InRange(popup.transform.localPosition.y, -90f, -10f);
		Assert.Equal("first title", ui.titleText.text);
		// Half a second more finishes the scroll-out and brings up the next queued achievement.
		EngineLoop.Run(0.5f);
		Assert.Equal("second title", ui.titleText.text);
		Assert.Equal("second text", ui.descText.text);
		EngineLoop.Run(3f);
		Assert.Equal("second title", ui.titleText.text);
		Assert.Equal(-100f, popup.transform.localPosition.y);
	}

	[Fact]
	public void CompletedAchievementsAreClearedOnlyOnceUnlocked()
	{
		AchievementUI ui = Add<AchievementUI>(Inactive("Achievements"), a => a.achievementDescs = new[] { Achievement("first"), Achievement("second") });
		ui.gameObject.SetActive(true);
		ui.achievementDescs[0].completed = true;
		// A fresh service manager records what is submitted to it.
		UM_GameServiceManager.instance = new UM_GameServiceManager();
		try
		{
			// While not signed in, completed achievements go to the manager but keep their
			// completed flag.
			ui.ReportCompletedAchievements();
			Assert.Equal(new[] { "first" }, UM_GameServiceManager.instance.submittedAchievements);
			Assert.True(ui.achievementDescs[0].completed);

			GameServices.signedIn = true;
			// Once signed in, the achievement is unlocked through GameServices and its completed
			// flag is cleared.
			ui.ReportCompletedAchievements();
			Assert.Equal(new[] { "first" }, GameServices.unlockedAchievements);
			Assert.False(ui.achievementDescs[0].completed);
		}
		finally
		{
			UM_GameServiceManager.instance = null;
			GameServices.signedIn = false;
			GameServices.unlockedAchievements.Clear();
		}
	}

	[Fact]
	public void CopLightsFadeUpFlashFollowTheDistanceAndStop()
	{
		playerScript player = Add<playerScript>(new GameObject("Player"), p => { p.isAlive = true; p.speed = 50; p.bike_Speed = new Vector2(0, 100); p.bike_MaxSpeed = new Vector2(100, 120); });
		GameObject cop = Inactive("Cop");
		Add<AudioSource>(cop);
		CopLights lights = Add<CopLights>(cop, c => {
			c.redLight = new GameObject("Red");
			c.blueLight = new GameObject("Blue");
			Add<Renderer>(c.redLight).sharedMaterial = new Material { color = new Color(1, 1, 1, 0) };
			Add<Renderer>(c.blueLight).sharedMaterial = new Material();
			c.copMeter = new GameObject("CopMeter");
			c.flashTiming = 0.1f;
			c.player = player;
		});
		cop.SetActive(true);
		// The cop object switches itself off when first activated and stays off until RestartCop.
		Assert.False(cop.activeSelf);

		lights.RestartCop();
		lights.copMeter.SetActive(false);
		Frames(1);
		// The meter is switched back on a frame after being turned off, so the running cop keeps
		// it shown.
		Assert.True(lights.copMeter.activeSelf);
		Material red = lights.redLight.renderer.material;
		EngineLoop.Run(6f);
		// The red light starts at alpha 0 and has faded fully up after six seconds.
		Assert.True(red.color.a >= 0.99f);
		// Across twelve frames the red texture offset takes exactly two x values, so the light
		// flashes between two cells.
		var offsets = Enumerable.Range(0, 12).Select(i => { EngineLoop.Frame(); return red.mainTextureOffset.x; }).Distinct().ToArray();
		Assert.Equal(2, offsets.Length);

		lights.SetCopDistance(0.5f);
		EngineLoop.Run(20f);
		Assert.InRange(cop.transform.position.x, 470f, 500f);
		// Siren volume follows the player's speed: 0.55 at speed 50 and 0.15 at speed 10 after one
		// frame.
		Assert.Equal(0.55f, cop.audio.volume, 3);
		player.speed = 10;
		Frames(1);
		Assert.Equal(0.15f, cop.audio.volume, 3);

		// StopCop hides both lights, stops the siren and hides the meter within a frame.
		lights.StopCop();
		Frames(1);
		Assert.False(lights.redLight.activeSelf || lights.blueLight.activeSelf);
		Assert.False(cop.audio.isPlaying);
		Assert.False(lights.copMeter.activeSelf);
	}

	Countdown NewCountdown(playerScript player)
	{
		GameObject go = Inactive("Countdown");
		// Wired to the given player and to an AudioSource on its own object, with separate count
		// and go clips.
		return Add<Countdown>(go, c => {
			c.textMesh = Add<TextMesh>(new GameObject("CountText"));
			c.spTxt = Add<spinningText>(new GameObject("Spin"));
			c.playerScript = player;
			c.countSnd = Clip("count");
			c.goSnd = Clip("go");
			c._audio = Add<AudioSource>(go);
		});
	}

	[Fact]
	public void CountdownCountsThreeTwoOneAndStopsIntoDriving()
	{
		// The player starts Crashed so that StopCountdown is seen to set Driving.
		playerScript player = Add<playerScript>(new GameObject("Player"), p => p.gameState = PlayerGameState.Crashed);
		Countdown countdown = NewCountdown(player);
		countdown.gameObject.SetActive(true);

		// Without the quick flag "3" shows at once with the spinner on, "2" follows after 0.5 s,
		// and by 1.5 s three count sounds and then the go sound have played.
		countdown.StartCountdown(false);
		Assert.Equal("3", countdown.textMesh.text);
		Assert.True(countdown.spTxt.enabled);
		EngineLoop.Run(0.5f);
		Assert.Equal("2", countdown.textMesh.text);
		EngineLoop.Run(1f);
		Assert.True(countdown.finishedCountdown);
		Assert.Equal(3, log.Count(l => l.StartsWith("Sound: count")));
		Assert.Equal("Sound: go on Countdown", log.Last());

		Countdown quick = NewCountdown(player);
		quick.gameObject.SetActive(true);
		// With the quick flag the countdown finishes within 0.4 s.
		quick.StartCountdown(true);
		EngineLoop.Run(0.4f);
		Assert.True(quick.finishedCountdown);

		countdown.StopCountdown();
		Assert.Equal(PlayerGameState.Driving, player.gameState);
		countdown._audio.clip = Clip("music");
		countdown.ResumeAudio();
		Assert.True(countdown._audio.isPlaying);
		countdown.PauseAudio();
		Assert.False(countdown._audio.isPlaying);
	}

	BonusText NewBonusText(Transform parent = null)
	{
		GameObject go = Inactive("Bonus", parent);
		Add<TextMesh>(go);
		Add<Renderer>(go).sharedMaterial = new Material();
		return Add<BonusText>(go, b => {
			b.pulseDuration = 0.2f;
			b.pulseAmplitude = 0.5f;
			b.stayDuration = 1f;
			b.fadeDuration = 0.5f;
			b._audio = Add<AudioSource>(go);
		});
	}

	[Fact]
	public void BonusTextPulsesStaysFadesAndTurnsOff()
	{
		BonusText bonus = NewBonusText();
		bonus.gameObject.SetActive(true);
		TextMesh text = bonus.GetComponent<TextMesh>();

		// Plays the clip at once and places the text at the given height, 2.
		bonus.StartBonus("WHEELIE", Clip("bonus"), true, 2f);
		Assert.Equal("Sound: bonus on Bonus", log.Last());
		Assert.Equal(2f, bonus.transform.localPosition.y);
		Frames(1);
		// One frame into the 0.2 s pulse with amplitude 0.5, the scale is already above 1.3.
		Assert.True(bonus.transform.localScale.x > 1.3f);
		EngineLoop.Run(1f);
		Assert.Equal(1f, bonus.transform.localScale.x, 1);
		Assert.InRange(bonus.renderer.material.color.a, 0.1f, 0.9f);
		// 1.8 s in total exceeds 0.2 + 1 + 0.5 = 1.7 s of pulse, stay and fade, after which the
		// text is emptied and the component disabled.
		EngineLoop.Run(0.8f);
		Assert.Equal("", text.text);
		Assert.False(bonus.enabled);

		bonus.AdjustTextScale(2f);
		bonus.StartBonus("JUMP", null, false, 0f);
		// The scale set last wins, even across a restart in between.
		bonus.AdjustTextScale(3f);
		Assert.Equal(3f, text.characterSize);
	}

	[Fact]
	public void BigFontIsAppliedOncePerText()
	{
		GameObject playerData = Inactive("PlayerData");
		Add<PlayerDataModel>(playerData, p => p.useBigFont = true);
		playerData.SetActive(true);
		try
		{
			BonusText bonus = NewBonusText(new GameObject("Hud").transform);
			var big = new Font();
			bonus.bigFontSelector = Add<BigFontSelector>(bonus.gameObject, f => { f.bigFont = big; f.autoAdjustScale = true; f.createdHeirarchy = true; });
			bonus.gameObject.SetActive(true);
			bonus.StartBonus("WHEELIE", null, false, 0f);
			// Starting twice still leaves characterSize at 1.5, so the big font's size change is
			// applied only once.
			bonus.StartBonus("JUMP", null, false, 0f);

			TextMesh text = bonus.GetComponent<TextMesh>();
			Assert.Same(big, text.font);
			Assert.Equal(1.5f, text.characterSize);
			// The selector puts a new parent between the text and Hud.
			Assert.Equal("Hud", bonus.transform.parent.parent.name);
		}
		finally
		{
			PlayerDataModel.instance = null;
		}
	}

	[Fact]
	public void BustedTextSpinsItsLettersInWhenEnabled()
	{
		// A fixed seed makes the choice of the first visible letter repeatable.
		UnityEngine.Random.seed = 1;
		GameObject busted = Inactive("Busted");
		Add<TextMesh>(busted);
		BustedText text = Add<BustedText>(busted);
		for (int i = 0; i < 6; i++) new GameObject("Letter" + i).transform.parent = busted.transform;
		busted.SetActive(true);
		// As with the cop, the first activation switches the object off again.
		Assert.False(busted.activeSelf);

		busted.SetActive(true);
		// The second activation logs an "Initial" warning, shows only Letter3 and turns every
		// letter to 180 degrees.
		Assert.Contains("Warning: Initial", log);
		Assert.Equal(new[] { "Letter3" }, busted.transform.Cast<Transform>().Where(t => t.gameObject.activeSelf).Select(t => t.name));
		Assert.All(busted.transform.Cast<Transform>(), t => Assert.Equal(180f, t.eulerAngles.z, 1));
		// A 50 s frame and two more frames bring in all six letters.
		EngineLoop.Frame(50f);
		Frames(2);
		Assert.All(busted.transform.Cast<Transform>(), t => Assert.True(t.gameObject.activeSelf));

		text.ChangeText("BUSTED!");
		Assert.Equal("BUSTED!", busted.GetComponent<TextMesh>().text);
	}
}
