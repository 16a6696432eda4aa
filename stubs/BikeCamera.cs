// Stands in for the motorbike asset's BikeCamera: which of its two views is active, without the camera work.
using UnityEngine;

/// <summary>
/// Follows the bike in one of two views, 0 or 1.
/// </summary>
public class BikeCamera : MonoBehaviour {
	public int view;

	public void SwitchCamera () {
		view = 1 - view;
	}
}
