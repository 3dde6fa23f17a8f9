/*
 * Empty behaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class PlayerAnimation : MonoBehaviour {
	

	void Start () {
	
	}
	
	void Update () {
	
	}
}
