using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.PostProcessing;
using Xunit;

// one class, so the tests run one at a time
public class GameTests
{
	StringWriter console = new();
	public GameTests() { PlayerPrefs.DeleteAll(); Console.SetOut(console); }
	/// <summary>
	/// Returns everything printed since the last call and empties the buffer, so a test can drop
	/// the lines printed while loading.
	/// </summary>
	string Written() { var text = console.ToString(); console.GetStringBuilder().Clear(); return text; }
	static GameObject Find(string name) => GameObject.scene.First(g => g.name == name);
	/// <summary>
	/// The default 0 goes to methods that take one parameter and is dropped for methods that take
	/// none.
	/// </summary>
	static void Press(string method, int value = 0) => Find("Menu").SendMessage(method, value);
	/// <summary>
	/// Frame clears the set afterwards, so the key is seen by this frame's Update only.
	/// </summary>
	static void Key(KeyCode key) { Input.pressed.Add(key); Program.Frame(); }

	[Fact]
	public void SettingsAreSavedAndKeptForTheTrack()
	{
		// These values differ from the ones the garage applies, so the first check shows values
		// set by loading rather than left over.
		QualitySettings.SetQualityLevel(0);
		AudioListener.volume = 0;
		Program.Load("garage");
		Assert.Equal((2, 1f), (QualitySettings.GetQualityLevel(), AudioListener.volume));
		Press("SetQual", 0);
		Press("SetSound", 0);
		Program.Load("track");
		Assert.Equal((0, 0f), (QualitySettings.GetQualityLevel(), AudioListener.volume));
	}

	[Fact]
	public void EffectsSwitchOnInTheNextFrame()
	{
		Program.Load("garage");
		var effects = Find("Camera").GetComponent<PostProcessingBehaviour>();
		Assert.False(effects.enabled);
		Press("SetVFX", 1);
		Program.Frame();
		Assert.True(effects.enabled);
	}

	[Fact]
	public void CarChoiceWrapsAndTheTrackSpawnsIt()
	{
		Program.Load("garage");
		// From Car1, -1 wraps to Car3 and +1 goes back to Car1. The third press picks Car2, which
		// the track then spawns.
		Press("ChangeCar", -1);
		Assert.True(Find("Car3").activeSelf && !Find("Car1").activeSelf);
		Press("ChangeCar", 1);
		Assert.True(Find("Car1").activeSelf && !Find("Car3").activeSelf);
		Press("ChangeCar", 1);
		Program.Load("track");
		Assert.Equal("Car2(Clone)", GameObject.FindGameObjectWithTag("Player").name);
	}

	[Fact]
	public void EachCarKeepsItsColourOnTheTrack()
	{
		Program.Load("garage");
		Press("ChangeCar", 1);
		Press("SetColor", 2);
		Program.Load("track");
		Assert.Equal(Program.palette[2], Find("Car2(Clone)").GetComponent<ColorLoader>().mat.color);
		// The garage restores Car2, so one step on picks Car3. Car3 has no saved colour, and a
		// missing key reads as 0, giving palette entry 0.
		Program.Load("garage");
		Press("ChangeCar", 1);
		Program.Load("track");
		Assert.Equal(Program.palette[0], Find("Car3(Clone)").GetComponent<ColorLoader>().mat.color);
	}

	[Fact]
	public void TheWheelSceneSpawnsTheFirstVehicleOnce()
	{
		Program.Load("wheel");
		// The tag check lists every Player, so a second clone from this repeated Awake would show
		// up.
		Find("Level").SendMessage("Awake");
		Assert.Equal(new[] { "Car1(Clone)" }, GameObject.scene.Where(g => g.tag == "Player").Select(g => g.name));
	}

	[Fact]
	public void EscapePausesAndResumes()
	{
		Program.Load("track");
		var car = GameObject.FindGameObjectWithTag("Player").GetComponent<RCC_CarControllerV3>();
		var state = () => (Time.timeScale, Find("PauseScreen").activeSelf, Find("GUI").activeSelf, car.canControl, car.engineRunning);
		Key(KeyCode.Escape);
		Assert.Equal((0f, true, false, false, false), state());
		Assert.Contains("interstitial shown", Written());
		Key(KeyCode.Escape);
		Assert.Equal((1f, false, true, true, true), state());
		Find("Level").GetComponent<PauseMenu>().otherScreen = true;
		Key(KeyCode.Escape);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void AnInterstitialIsShownOnceAndTheBannerComesAndGoes()
	{
		Program.Load("garage");
		Written();
		// Two presses but one expected interstitial line: the stub clears its ready flag when it
		// shows an ad.
		foreach (var button in new[] { "ShowInterstitial", "ShowInterstitial", "ShowBanner", "HideBanner" }) Press(button);
		Assert.Equal("interstitial shown\nbanner defaultBanner shown\nbanner defaultBanner removed\n", Written());
	}

	[Fact]
	public void TheStudioButtonsOpenTheirPages()
	{
		Program.Load("garage");
		Press("Facebook");
		Press("RateGame");
		Assert.Matches("opened https://www.facebook.com/.*\nopened https://play.google.com/", Written());
	}

	[Fact]
	public void TheWheelsMotionAmountRisesToAQuarter()
	{
		Program.Load("wheel");
		var material = Find("Wheel").GetComponent<Renderer>().material;
		// In the stub an id is the name's string hash, so it matches any id made from the same
		// name in this process.
		int motion = Shader.PropertyToID("_MotionAmount");
		Key(KeyCode.UpArrow);
		// One frame of UpArrow gives 0.05. Ten frames at that rate would reach 0.5, so 0.25 after
		// ten shows that the amount stops at a quarter.
		Assert.Equal(0.05f, material.GetFloat(motion));
		for (int i = 0; i < 9; i++) Key(KeyCode.UpArrow);
		Assert.Equal(0.25f, material.GetFloat(motion));
	}
}
