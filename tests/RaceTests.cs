/*
 * Drives the menu and race scripts through Scenes, PlayerLoop.Frame and Scenes.Cross, then checks
 * labels, sprites, panel alpha, Time.timeScale and the logged lines. Tests run one at a time
 * because they share static state. Each one rebuilds the scenes it needs after the constructor's
 * reset.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the scripts as the example joins them. The race's statics live for the whole process, as in
/// Unity, so each test starts by resetting them and the stand-in's objects.
/// </summary>
public class RaceTests
{
	/// <summary>
	/// Collects everything written to Console, Debug.Log included, so tests can search the log with
	/// Contains.
	/// </summary>
	private readonly StringWriter output = new StringWriter();

	public RaceTests()
	{
		// GameObject.all is internal and winCheck is non-public, so both are reached by reflection
		// with NonPublic.
		const BindingFlags statics = BindingFlags.Static | BindingFlags.NonPublic;
		((IList)typeof(GameObject).GetField("all", statics).GetValue(null)).Clear();
		typeof(FinishCheck).GetField("winCheck", statics).SetValue(null, 0);
		AppCont.i = 0;
		AppCont.lapWise = 5;
		// A lost race leaves timeScale at 0, and Frame sets deltaTime to dt times timeScale, which
		// would stop every clock and coroutine in the next test.
		Time.timeScale = 1f;
		Application.loadedLevel = 0;
		Scenes.cars = null;
		// Redirected per test so each test's log holds only its own lines.
		Console.SetOut(output);
	}

	/// <summary>Each car crosses in turn, with a frame of the race clock before each crossing.</summary>
	private static void Race(params string[] tags)
	{
		foreach (string tag in tags)
		{
			// With timeScale 1, each frame adds 0.5 s to the race clock, so consecutive crossings
			// get different times.
			PlayerLoop.Frame(0.5f);
			Scenes.Cross(tag);
		}
	}

	private static bool Active(string tag)
	{
		// Checks the hierarchy, so a car whose collider sits on a child counts as removed once its
		// parent is deactivated.
		return Scenes.cars[tag].gameObject.activeInHierarchy;
	}

	private static string Decision()
	{
		return GameObject.Find("DecisionLabel").GetComponent<UILabel>().text;
	}

	[Fact]
	public void PlayHidesTheLoadingSpriteOnWakeThenLoadsTheRaceAndShowsIt()
	{
		Scenes.BuildMenu();
		// BuildMenu's SetActive(true) woke the menu, so this checks the state left by Awake.
		Assert.False(Scenes.menu.l.enabled);
		Scenes.menu.Play();
		Assert.Equal(1, Application.loadedLevel);
		// LoadLevel dropped every object that was not kept, so Find returns null while the menu
		// reference stays usable.
		Assert.Null(GameObject.Find("Menu"));
		Assert.True(Scenes.menu.l.enabled);
	}

	[Fact]
	public void MoreGamesOpensTheStoreUrl()
	{
		Scenes.BuildMenu();
		Scenes.menu.MoreGames();
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?z7f4o414n2", output.ToString());
	}

	[Fact]
	public void SoundButtonMutesAndUnmutesEverySourceAndSurvivesTheLevelLoad()
	{
		Scenes.BuildMenu();
		AudioSource music = Scenes.menu.GetComponent<AudioSource>();
		Scenes.sound.Sound();
		PlayerLoop.Frame(0.5f);
		Assert.True(music.mute);
		Assert.Equal("SOUND OFF", Scenes.sound.sound.spriteName);
		Scenes.sound.Sound();
		PlayerLoop.Frame(0.5f);
		Assert.False(music.mute);
		Assert.Equal("SOUND ON", Scenes.sound.sound.spriteName);
		Scenes.sound.Sound();
		Scenes.menu.Play();
		Scenes.BuildRace();
		PlayerLoop.Frame(0.5f);
		// Find returns the same object after LoadLevel only if it was kept.
		Assert.Same(Scenes.sound.gameObject, GameObject.Find("Sound"));
		Assert.Equal("SOUND OFF", Scenes.sound.sound.spriteName);
	}

	[Fact]
	public void PlayersLapShowsTheSpritePlaysItsClipAndHidesAfterOneSecond()
	{
		Scenes.BuildRace();
		Assert.False(Scenes.finish.lapFin.enabled);
		Race("car5");
		Assert.True(Scenes.finish.lapFin.enabled);
		Assert.Contains("PlayOneShot lap1", output.ToString());
		// The coroutine started at the crossing waits 1 s. This frame leaves 0.5 s, so the sprite
		// stays shown.
		PlayerLoop.Frame(0.5f);
		Assert.True(Scenes.finish.lapFin.enabled);
		// Here 0.5 - 0.5 = 0 reaches the due check, so the routine resumes and hides the sprite.
		PlayerLoop.Frame(0.5f);
		Assert.False(Scenes.finish.lapFin.enabled);
		Race("car5");
		Assert.Contains("PlayOneShot lap2", output.ToString());
	}

	[Fact]
	public void LastAiCarOfARoundGetsLapFinishAndIsRemoved()
	{
		Scenes.BuildRace();
		GameObject car3 = Scenes.cars["Car3"].gameObject;
		Race("car5", "Car2", "car15", "car16", "Car3");
		// The extra frame lets LabelClass.Update copy its count into the label.
		PlayerLoop.Frame(0.5f);
		Assert.False(car3.activeSelf);
		Assert.False(car3.GetComponent<CarMove3>().enabled);
		Assert.True(Active("car5") && Active("Car2") && Active("car15") && Active("car16"));
		Assert.Equal("4", GameObject.Find("Car-2").GetComponent<UILabel>().text);
	}

	[Fact]
	public void PlayerLastInTheFirstRoundLosesAndFreezesPlay()
	{
		Scenes.BuildRace();
		Race("Car3", "Car2", "car15", "car16", "car5");
		Assert.Equal(1f, Scenes.finish.gameOverPanel.alpha);
		Assert.Equal("You Lose ", Decision());
		Assert.False(Scenes.finish.map[0].activeSelf || Scenes.finish.map[1].activeSelf);
		Assert.Equal(0f, Time.timeScale);
		Assert.DoesNotContain("Interstitial requested", output.ToString());
	}

	[Fact]
	public void PlayerNeverLastWinsAndTheOtherCarIsRemoved()
	{
		// A race lost before, then reloaded, leaves no count or frozen time behind.
		Scenes.BuildRace();
		Race("Car3", "Car2", "car15", "car16", "car5");
		Application.LoadLevel(1);
		Scenes.BuildRace();
		// AI colliders sit on child objects, so removal is checked on the parent car.
		GameObject ai1 = Scenes.cars["Car2"].transform.parent.gameObject;
		GameObject ai3 = Scenes.cars["car16"].transform.parent.gameObject;
		// Rounds take 5, 4, 3 and then 2 crossings as lapWise drops by one after each decided
		// round.
		Race("car5", "Car2", "car15", "car16", "Car3");
		Race("car5", "Car2", "car15", "car16");
		Assert.False(ai3.activeSelf || ai3.GetComponent<CarMove3>().enabled);
		Race("car5", "Car2", "car15");
		Assert.False(Active("car15"));
		Assert.Equal(0f, Scenes.finish.gameOverPanel.alpha);
		Race("car5", "Car2");
		Assert.Equal("You Win", Decision());
		Assert.Contains("Interstitial requested", output.ToString());
		Assert.False(Scenes.finish.map[0].activeSelf || Scenes.finish.map[1].activeSelf);
		Assert.False(ai1.activeSelf || ai1.GetComponent<CarMove3>().enabled);
		Assert.True(Active("car5"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void PlayerLastFromTheThirdRoundOnAlsoRequestsTheInterstitial()
	{
		Scenes.BuildRace();
		Race("car5", "Car2", "car15", "car16", "Car3");
		Race("car5", "Car2", "car15", "car16");
		Race("Car2", "car15", "car5");
		Assert.Equal("You Lose ", Decision());
		Assert.Contains("Interstitial requested", output.ToString());
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void NewCarDoesNotCountTowardARound()
	{
		Scenes.BuildRace();
		// NewCar's crossing leaves the round undecided, so Car3's later crossing is the fifth one
		// that counts.
		Race("car5", "Car2", "car15", "car16", "NewCar");
		Assert.True(Active("Car3"));
		Race("Car3");
		Assert.False(Active("Car3"));
	}

	[Fact]
	public void TieForTheLastTimeRemovesNobody()
	{
		Scenes.BuildRace();
		Race("car5", "Car2", "car15", "car16");
		// No frame runs before this crossing, so Car3 gets the same clock as car16.
		Scenes.Cross("Car3");
		Assert.True(Active("car16") && Active("Car3"));
		Assert.Equal(5, GameObject.Find("Car-2").GetComponent<LabelClass>().i);
	}
}
