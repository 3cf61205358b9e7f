/*
 * Drives the race game's scripts through a scripted host and asserts what a player would notice:
 * saved progress, car placement, mission timing and stars, pickups, finish triggers, restarts and
 * countdowns. Each test builds objects with the Scene helpers, advances the host with Host.Run,
 * feeds trigger contacts with Host.Enter or taps, then checks PlayerPrefs, loaded level, GUI
 * controls or printed output. The Scene constructor clears the host and captures console output
 * before every test, so no state carries between tests.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : Scene
{
	[Fact]
	public void BrainKeepsProgressAcrossLoads()
	{
		// The brain is added before the load so the test can check that the same instance survives
		// it, while the splash object is expected to be gone.
		BrainScript brain = Add<BrainScript>("brain");
		Add<start>("splash");
		PlayerPrefs.SetInt("star1", 2);
		PlayerPrefs.SetInt("star10", 3);
		PlayerPrefs.SetInt("Money", 40);
		Application.LoadLevel(2);
		Host.Run(2);
		Assert.Same(brain, Find<BrainScript>());
		Assert.Null(GameObject.Find("splash"));
		// Each saved key is expected to land in its own brain field, e.g. star10 = 3 becomes
		// starr10.
		Assert.Equal(new[] { 2, 3, 40 }, new[] { brain.starr1, brain.starr10, brain.MoneyCount });
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(4)]
	public void TrackPlacesSelectedCar(int car)
	{
		Add<BrainScript>("brain").selectedPlayerCar = car;
		RacingTrack track = Add<RacingTrack>("track");
		track.CarPrefab1 = Host.Prefab("car1").transform;
		track.CarPrefab2 = Host.Prefab("car2").transform;
		track.CarPrefab3 = Host.Prefab("car3").transform;
		track.CarPrefab4 = Host.Prefab("car4").transform;
		track.xpos1 = 1;
		track.ypos1 = 2;
		track.zpos1 = 3;
		Host.Run();
		// Only the selected prefab should be spawned, at (xpos1, ypos1, zpos1), and the next
		// assertion checks that exactly one clone exists.
		Assert.Equal(new Vector3(1, 2, 3), GameObject.Find("car" + car + "(Clone)").transform.position);
		Assert.Single(Host.Objects, o => o.name.EndsWith("(Clone)"));
	}

	// A race as the track scene joins it: the brain, mission, the part finder with its sounds and the roof sensor.
	static mission Race(float startimer, int race = 3)
	{
		Add<BrainScript>("brain").selectedrace = race;
		mission rules = Add<mission>("mission");
		rules.partsneed = 2;
		rules.myTimer = 60;
		rules.startimer = startimer;
		partsearner finder = Add<partsearner>("finder", typeof(AudioSource));
		finder.sound = new AudioClip { name = "gear" };
		finder.sound2 = new AudioClip { name = "zap" };
		Add<roofdetect>("roof");
		// Collect feeds this single PART collider into the finder and roof triggers, so one object
		// stands for every part.
		Add<Collider>("PART");
		return rules;
	}

	/// <summary>
	/// Enters the finder once per part, then touches the roof once if asked; a win needs partsneed
	/// (2) parts.
	/// </summary>
	static void Collect(int parts, bool roof)
	{
		for (int n = 0; n < parts; n++)
			Host.Enter(GameObject.Find("finder"), GameObject.Find("PART"));
		if (roof)
			Host.Enter(GameObject.Find("roof"), GameObject.Find("PART"));
	}

	[Fact]
	public void RaceCountsDownAndIsWon()
	{
		mission rules = Race(30);
		Host.Run(1, 1);
		// With myTimer 60, the health value is expected to read 59 and its bar 29 wide after this
		// run.
		Assert.Equal(59, rules.hels);
		Assert.Contains(Host.Controls, c => c.Style == "helsbar" && c.Rect.width == 29);
		Assert.Contains(Host.Controls, c => c.Style == "gearsneeds" && c.Text == "0");
		Assert.Contains(Host.Controls, c => c.Style == "gearsneeds2" && c.Text == "I 2");
		Assert.Contains(Host.Controls, c => c.Style == "startimegear" && c.Text == "30");
		Collect(2, true);
		Host.Run(2);
		Assert.Equal(1, rules.window);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(3, PlayerPrefs.GetInt("star3"));
		// The win sets timeScale to 0, so the timer must stay frozen across further runs.
		float left = rules.myTimer;
		Host.Run(3);
		Assert.Equal(left, rules.myTimer);
		Tap(400, 295);
		Assert.Equal(4, Application.loadedLevel);
	}

	[Theory]
	[InlineData(30, true, 0, 3)]
	[InlineData(0.5f, false, 0, 1)]
	[InlineData(0.5f, false, 3, 3)]
	public void StarsForPartsRoofAndTime(float startimer, bool roof, int best, int stars)
	{
		// A stored best is kept when the new score is lower: with best 3 and a 1-star run, star3
		// stays 3.
		PlayerPrefs.SetInt("star3", best);
		Race(startimer);
		Host.Run(1, 1);
		Collect(2, roof);
		Host.Run(2);
		Assert.Equal(stars, PlayerPrefs.GetInt("star3"));
		Assert.Equal(stars, Find<BrainScript>().starr3);
	}

	[Theory]
	[InlineData(1.5f, 0, 0)]
	[InlineData(0.9f, 0, 2)]
	[InlineData(1.5f, 2, 1)]
	[InlineData(0.9f, 2, 2)]
	public void TimerRunningOutLosesEvenOverAWin(float timer, int parts, int window)
	{
		// A short timer (0.9) must give window 2 even with both parts collected, while 1.5 with
		// both parts still wins (window 1).
		Race(30).myTimer = timer;
		Collect(parts, false);
		Host.Run();
		Assert.Equal(window, Find<mission>().window);
	}

	[Theory]
	[InlineData(1, 5)]
	[InlineData(7, 11)]
	[InlineData(10, 14)]
	public void RestartReloadsRace(int race, int level)
	{
		Race(30, race);
		Host.Run();
		// Restart is expected to load level race + 4, e.g. race 7 reloads level 11.
		Tap(445, 18);
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void PickupsCountPlayAndGo()
	{
		mission rules = Race(30);
		Add<Collider>("battery");
		Add<Collider>("timeplus");
		TimeBonusPickup bonus = Add<TimeBonusPickup>("bonus");
		bonus.timeplus = 5;
		Add<destroypart>("crate");
		Host.Run();
		Collect(1, true);
		Host.Enter(GameObject.Find("finder"), GameObject.Find("battery"));
		Assert.Equal(1, Find<partsearner>().newpartstat);
		// Carriage returns are stripped so the expected log lines match on any platform.
		Assert.Contains("sound gear 2\nsound zap 2", Printed.Replace("\r", ""));
		Assert.Equal(1, Find<roofdetect>().rooftouched);
		float timer = rules.myTimer;
		Host.Enter(GameObject.Find("bonus"), GameObject.Find("timeplus"));
		Host.Enter(GameObject.Find("crate"), GameObject.Find("timeplus"));
		// Only the bonus object's contact adds time (+5); the crate contact must not change it,
		// and both objects are destroyed.
		Assert.Equal(timer + 5, rules.myTimer);
		Assert.Null(GameObject.Find("bonus"));
		Assert.Null(GameObject.Find("crate"));
	}

	static void Finish(Type trigger, string by, int race = 1, int moneyrace = 10)
	{
		Add<BrainScript>("brain").selectedrace = race;
		Host.Add("finish", trigger);
		Host.Add("car").tag = "PlayerCar";
		Host.Add("rival").tag = "AI";
		Add<Collider>(by);
		Host.Run();
		// The null-conditional assignment only sets the reward when a player trigger exists, so AI
		// finishes skip it.
		Find<finishtrigP>()?.moneyrace = moneyrace;
		Host.Enter(GameObject.Find("finish"), GameObject.Find(by));
		Host.Run();
	}

	[Fact]
	public void PlayerFinishShowsTimeAndPays()
	{
		Finish(typeof(finishtrigP), "playertrig");
		Assert.Null(GameObject.Find("car"));
		Assert.Null(GameObject.Find("rival"));
		Assert.Equal(10, PlayerPrefs.GetInt("Money"));
		Assert.Contains(Host.Controls, c => c.Text.StartsWith("YOUr TIME: "));
		Assert.Contains(Host.Controls, c => c.Text == "+ PTS 10");
		Tap(50, 295);
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void FinishRewardsAddUp()
	{
		Finish(typeof(finishtrigP), "playertrig");
		finishtrigP finish = Find<finishtrigP>();
		finish.moneyrace = 15;
		Host.Enter(finish.gameObject, GameObject.Find("playertrig"));
		// Rewards accumulate in PlayerPrefs: 10 from the first finish plus 15 gives 25.
		Assert.Equal(25, PlayerPrefs.GetInt("Money"));
	}

	[Fact]
	public void AIFinishLoses()
	{
		Finish(typeof(finishtrigAI), "AItrig");
		Assert.Null(GameObject.Find("car"));
		Assert.Null(GameObject.Find("rival"));
		Assert.Equal(1, Find<finishtrigAI>().window);
		Tap(50, 295);
		Assert.Equal(4, Application.loadedLevel);
	}

	[Theory]
	[InlineData(typeof(finishtrigP), "playertrig", 1, 6, false)]
	[InlineData(typeof(finishtrigP), "playertrig", 2, 8, false)]
	[InlineData(typeof(finishtrigP), "playertrig", 3, 10, false)]
	[InlineData(typeof(finishtrigP), "playertrig", 3, 4, true)]
	[InlineData(typeof(finishtrigP), "playertrig", 4, 12, false)]
	[InlineData(typeof(finishtrigP), "playertrig", 5, 14, false)]
	[InlineData(typeof(finishtrigAI), "AItrig", 1, 6, false)]
	[InlineData(typeof(finishtrigAI), "AItrig", 2, 8, false)]
	[InlineData(typeof(finishtrigAI), "AItrig", 2, 4, true)]
	[InlineData(typeof(finishtrigAI), "AItrig", 3, 10, false)]
	[InlineData(typeof(finishtrigAI), "AItrig", 4, 12, false)]
	[InlineData(typeof(finishtrigAI), "AItrig", 5, 14, false)]
	public void FinishRestartsRace(Type trigger, string by, int race, int level, bool escape)
	{
		// Tapping is expected to load level 2 * race + 4, e.g. race 3 loads 10, while escape loads
		// level 4 instead.
		Finish(trigger, by, race);
		if (escape)
			Host.Key("escape");
		else
			Host.Tap(400, 295);
		Host.Run();
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void CountdownsRunOut()
	{
		Add<count>("count");
		// GAME OVER must not be logged after the first run, only after the next one.
		Host.Run(4, 1);
		Assert.DoesNotContain("GAME OVER", Printed);
		Host.Run(1, 1);
		Assert.Contains("log GAME OVER", Printed);
		GUIText text = Add<GUIText>("countdown");
		timerjk timer = Add<timerjk>("timer");
		timer.guiCountDown = text;
		timer.countMax = 3;
		Host.Run(1, 1);
		Assert.Equal("3", text.text);
		// The countdown slows time to 0.04 and restores 1 once its text reaches "1" and is hidden.
		Assert.Equal(0.04f, Time.timeScale);
		Host.Run(3, 1);
		Assert.Equal("2", text.text);
		Assert.True(text.enabled);
		Host.Run(6, 1);
		Assert.Equal("1", text.text);
		Assert.False(text.enabled);
		Assert.Equal(1, Time.timeScale);
	}
}
