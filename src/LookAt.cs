/*
 * Turns this object every frame, in the editor too, to face target.
 */
using UnityEngine;
 
[ExecuteInEditMode]
public class LookAt : MonoBehaviour {
	public Transform target;
	
	void Update () {
		if(target) {
			transform.LookAt(target.position);
		}
	}
}
