/*
 * Times each airborne stretch from OnAirTimeStart to OnAirTimeEnd and passes the seconds to Game.
 */
using UnityEngine;

public class BikeHooks : MonoBehaviour {

	private float airTimeStart;
	private Game game;

	void Start () {
		game = GameObject.Find("Game").GetComponent<Game>();
	}
	
	public void OnAirTimeStart () {
		airTimeStart = Time.time;
	}

	public void OnAirTimeEnd () {
		float airTime = Time.time - airTimeStart;
		game.OnAirTimeEnd(airTime);
	}

}
