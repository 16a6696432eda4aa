// Stands in for the motorbike asset's BikeControl: the inputs GuiHandler sets, without the bike's physics.
using UnityEngine;

/// <summary>
/// The rider's inputs: accelInput 1 accelerates, -1 brakes, 0 neither; nitroInput while nitro is held.
/// </summary>
public class BikeControl : MonoBehaviour {
	public float accelInput;
	public bool nitroInput;
}
