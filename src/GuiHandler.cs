/*
 * Wires on-screen buttons to the bike's inputs and the camera switch, and copies the game score
 * into a UI text every frame. Start finds the bike, score text and Game objects by name, and the
 * camera through Camera.main, so all of them must exist when it runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuiHandler : MonoBehaviour {

	private BikeControl bikeControl;
	private BikeCamera bikeCamera;
	private Text gameScoreText;
	private Game game;

	void Start () {
		bikeControl = GameObject.Find("Motorbike2").GetComponent<BikeControl>();
		bikeCamera = Camera.main.GetComponent<BikeCamera>();
		gameScoreText = GameObject.Find("GameScoreText").GetComponent<Text>();
		game = GameObject.Find("Game").GetComponent<Game>();
	}

	void Update () {
		gameScoreText.text = game.score.ToString();
	}

	public void OnAccelerateDown () {
		bikeControl.accelInput = 1;
	}

	public void OnAccelerateUp () {
		bikeControl.accelInput = 0;
	}

	public void OnBrakeDown () {
		// Braking shares accelInput with accelerating, as -1, so releasing either button sets it
		// back to 0.
		bikeControl.accelInput = -1;
	}

	public void OnBrakeUp () {
		bikeControl.accelInput = 0;
	}

	public void OnNitroDown () {
		bikeControl.nitroInput = true;
	}

	public void OnNitroUp () {
		bikeControl.nitroInput = false;
	}

	public void OnChangeCamera () {
		bikeCamera.SwitchCamera();
	}

}
