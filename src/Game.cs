using UnityEngine;

/// <summary>
/// Keeps the score; time in the air earns one point per tenth of a second.
/// </summary>
public class Game : MonoBehaviour {

	public int score;

	public void OnAirTimeEnd (float airTime) {
		// Rounded down: 2.5 s gives 25.
		score += (int)(airTime * 10);
	}
}
