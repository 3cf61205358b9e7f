/*
 * Checks the menu scripts by tapping screen points and reading back the loaded level, the menu's
 * window, the choices kept on BrainScript, the controls drawn and the printed lines such as links
 * and quit.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void SplashTapLoadsMenu()
	{
		Add<start>("splash");
		Tap(200, 150);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData(100, 90, 0, "level 3")]
	[InlineData(100, 150, 1, "")]
	[InlineData(400, 290, 2, "")]
	[InlineData(20, 280, 0, "url https://play.google.com/store/apps/developer")]
	[InlineData(465, 15, 0, "quit")]
	public void MainMenuButtons(float x, float y, int window, string printed)
	{
		MainMenu menu = Add<MainMenu>("menu");
		Tap(x, y);
		Assert.Equal(window, menu.window);
		// (100, 90) loads level 3, (100, 150) and (400, 290) open windows 1 and 2, and the corner
		// taps open the developer link or quit.
		Assert.Contains(printed, Printed);
	}

	[Fact]
	public void OptionsSetVolumeAndQualityAndGoBack()
	{
		MainMenu menu = Add<MainMenu>("menu");
		menu.window = 1;
		Tap(247.5f, 290);
		Assert.Equal(0.5f, AudioListener.volume, 3);
		Tap(300, 120);
		// Quality buttons at y = 120 and 190 pick Good and Beautiful; (50, 295) is the options
		// back button, (100, 50) window 2's.
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
		Tap(300, 190);
		Assert.Equal(QualityLevel.Beautiful, QualitySettings.currentLevel);
		Tap(50, 295);
		Assert.Equal(0, menu.window);
		menu.window = 2;
		Tap(100, 50);
		Assert.Equal(0, menu.window);
	}

	[Theory]
	[InlineData(100, 150, 3, 1, "")]
	[InlineData(300, 150, 3, 0, "url https://play.google.com/store/apps/details")]
	[InlineData(50, 295, 1, 0, "")]
	public void ModeChoice(float x, float y, int level, int type, string printed)
	{
		BrainScript brain = Add<BrainScript>("brain");
		Add<LevelSelectMenu>("modes");
		Tap(x, y);
		Assert.Equal(level, Application.loadedLevel);
		// Both mode buttons load level 3, the left setting type 1 and the right opening a store
		// link; back loads level 1.
		Assert.Equal(type, brain.type);
		Assert.Contains(printed, Printed);
	}

	[Theory]
	[InlineData(70, 150, 1, 15)]
	[InlineData(185, 150, 2, 16)]
	[InlineData(300, 150, 3, 17)]
	[InlineData(410, 150, 4, 18)]
	[InlineData(50, 295, 0, 1)]
	public void CarChoiceLoadsCarLevel(float x, float y, int car, int level)
	{
		BrainScript brain = Add<BrainScript>("brain");
		Add<CarSelection>("cars");
		Tap(x, y);
		Assert.Equal(car, brain.selectedPlayerCar);
		Assert.Equal(level, Application.loadedLevel);
		// Buttons along y = 150 choose cars 1 to 4 and load level car + 14; back loads 1. A fon3
		// control is drawn only once a car is chosen.
		Assert.Equal(car != 0, Host.Controls.Any(c => c.Style == "fon3"));
	}

	[Theory]
	[InlineData(typeof(CarChoice1), 1)]
	[InlineData(typeof(CarChoice2), 2)]
	[InlineData(typeof(CarChoice3), 3)]
	[InlineData(typeof(CarChoice4), 4)]
	public void CarConfirm(Type confirm, int car)
	{
		BrainScript brain = Add<BrainScript>("brain");
		Host.Add("confirm", confirm);
		Tap(50, 295);
		Assert.Equal(3, Application.loadedLevel);
		// Loading level 3 removed every scene object not kept, so the confirm screen is added
		// again.
		Host.Add("confirm", confirm);
		Tap(400, 295);
		Assert.Equal(car, brain.selectedPlayerCar);
		Assert.Equal(4, Application.loadedLevel);
	}

	static carlist2 Garage(int car)
	{
		Add<BrainScript>("brain").selectedPlayerCar = car;
		Host.Add("old").tag = "player";
		carlist2 garage = Add<carlist2>("garage");
		garage.CAR1 = Host.Prefab("CAR1").transform;
		garage.CAR1.gameObject.tag = "player1";
		garage.CAR2 = Host.Prefab("CAR2").transform;
		garage.CAR2.gameObject.tag = "player2";
		Host.Run();
		return garage;
	}

	[Fact]
	public void GarageSwapsCarAndGoesOn()
	{
		Garage(1);
		Tap(400, 100);
		Assert.Null(GameObject.Find("CAR1(Clone)"));
		Assert.Equal("CAR2(Clone)", GameObject.FindWithTag("player2").name);
		Assert.Equal(2, Find<BrainScript>().selectedPlayerCar);
		Tap(420, 295);
		// Controls still hold the tap's frame: they are cleared only before the next frame's
		// OnGUI, and the level load comes after OnGUI.
		Assert.Contains(Host.Controls, c => c.Style == "sloadscr");
		Assert.Equal(4, Application.loadedLevel);
	}

	[Theory]
	[InlineData(1, "CAR1(Clone)", 1419.285f)]
	[InlineData(2, "CAR2(Clone)", 1418.556f)]
	public void GarageAwakePlacesSelectedCar(int car, string shown, float x)
	{
		Garage(car);
		Assert.Null(GameObject.Find("old"));
		Assert.Equal(x, GameObject.Find(shown).transform.position.x);
		Tap(50, 295);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData(50, 100, 1, 5)]
	[InlineData(150, 100, 2, 6)]
	[InlineData(230, 200, 8, 12)]
	[InlineData(50, 295, 0, 3)]
	public void MapChoiceLoadsRace(float x, float y, int race, int level)
	{
		Add<BrainScript>("brain");
		Add<MapChanger>("maps");
		Host.Run();
		Tap(x, y);
		Assert.Equal(race, Find<BrainScript>().selectedrace);
		Assert.Equal(level, Application.loadedLevel);
		// Taps pick races 1, 2 and 8, loading levels 5, 6 and 12, and back loads 3; only races 1
		// and 2 draw a Loading label.
		Assert.Equal(race is 1 or 2, Host.Controls.Any(c => c.Text == "Loading"));
	}

	[Theory]
	[InlineData(3, 0, 7)]
	[InlineData(3, 1, 7)]
	[InlineData(3, 2, 7)]
	[InlineData(3, 3, 7)]
	[InlineData(10, 0, 0)]
	[InlineData(10, 2, 14)]
	public void MapButtonStyleFollowsStars(int race, int stars, int level)
	{
		PlayerPrefs.SetInt("star" + race, stars);
		Add<BrainScript>("brain");
		Add<MapChanger>("maps");
		Host.Run();
		// The style map<race>st<stars> follows the stars saved for the race; exactly one such
		// control must be drawn, and the tap lands one pixel inside its rect.
		Control button = Host.Controls.Single(c => c.Style?.StartsWith("map" + race + "st") == true);
		Assert.Equal("map" + race + "st" + stars, button.Style);
		Tap(button.Rect.x + 1, button.Rect.y + 1);
		Assert.Equal(level, Application.loadedLevel);
		// Race 10 with no stars opens the developer link and loads nothing.
		Assert.Equal(level == 0, Printed.Contains("url https://play.google.com/store/apps/developer"));
	}

	[Theory]
	[InlineData(480, 320, 470, 10)]
	[InlineData(960, 640, 925, 7)]
	public void FreerideExitsToMenu(int width, int height, float x, float y)
	{
		Host.SetScreen(width, height);
		Add<Freeride>("ride");
		Tap(x, y);
		// The exit button scales with the screen: (470, 10) at 480 by 320 and (925, 7) at 960 by
		// 640 both load level 1.
		Assert.Equal(1, Application.loadedLevel);
	}
}
