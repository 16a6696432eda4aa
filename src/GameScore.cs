/*
 * Holds a single public integer score value for other components.
 */
using UnityEngine;

public class GameScore : MonoBehaviour {
	public int value;
}
