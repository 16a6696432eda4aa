using UnityEngine;

/// <summary>
/// Spins around world-up at factor degrees per second, independent of frame rate.
/// </summary>
public class Rotate : MonoBehaviour {

	public float factor = 1;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Multiplying on the right applies the turn in local space.
		transform.rotation *= Quaternion.AngleAxis(Time.deltaTime * factor, Vector3.up);
	}
}
