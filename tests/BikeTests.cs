/*
 * Checks the game scene's scripts: GuiHandler's button handlers against BikeControl and
 * BikeCamera, and air-time scoring from BikeHooks into Game.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// GuiHandler's buttons and score text, and the air-time score through BikeHooks and Game.
/// </summary>
public class BikeTests : SceneTest {

	[Fact]
	public void GuiHandlerDrivesTheBikeAndShowsTheScore () {
		Game game = Add<Game>("Game");
		BikeControl bike = Add<BikeControl>("Motorbike2");
		BikeCamera bikeCamera = Add<BikeCamera>("Camera");
		bikeCamera.gameObject.AddComponent<Camera>();
		Text scoreText = Add<Text>("GameScoreText");
		GuiHandler gui = Add<GuiHandler>("Gui");
		game.score = 7;
		// One frame must pass before the score text shows the score set above.
		Engine.Frame(0.1f);
		Assert.Equal("7", scoreText.text);
		gui.OnAccelerateDown();
		Assert.Equal(1f, bike.accelInput);
		gui.OnAccelerateUp();
		Assert.Equal(0f, bike.accelInput);
		gui.OnBrakeDown();
		Assert.Equal(-1f, bike.accelInput);
		gui.OnBrakeUp();
		Assert.Equal(0f, bike.accelInput);
		gui.OnNitroDown();
		Assert.True(bike.nitroInput);
		gui.OnNitroUp();
		Assert.False(bike.nitroInput);
		gui.OnChangeCamera();
		Assert.Equal(1, bikeCamera.view);
		gui.OnChangeCamera();
		Assert.Equal(0, bikeCamera.view);
	}

	[Fact]
	public void AirTimeScoresAPointATenthOfASecondRoundedDown () {
		Game game = Add<Game>("Game");
		BikeHooks hooks = Add<BikeHooks>("Motorbike2");
		// This first frame starts the scripts and moves Time.time to 1 before the air time begins.
		Engine.Frame(1);
		hooks.OnAirTimeStart();
		Engine.Frame(2.5f);
		hooks.OnAirTimeEnd();
		Assert.Equal(25, game.score);
		hooks.OnAirTimeStart();
		// 0.25 s gives 2.5 points, truncated to 2, so the score goes from 25 to 27.
		Engine.Frame(0.25f);
		hooks.OnAirTimeEnd();
		Assert.Equal(27, game.score);
	}
}
