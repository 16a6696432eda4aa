using UnityEngine;

/// <summary>
/// Escape is the Android back key, so back exits the app.
/// </summary>
public class Quit : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Checked every frame; one press quits at once.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}
	}
}
