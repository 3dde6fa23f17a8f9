/*
 * When Fire1 is pressed, spawns a copy of rocketPrefab at barrelEnd's position and rotation and
 * pushes it along barrelEnd's forward direction.
 */
using UnityEngine;

public class Shoot : MonoBehaviour {

    public Rigidbody rocketPrefab;

    public Transform barrelEnd;

    void Update() {

        // Fire1 was pressed, launch a rocket
        if (Input.GetButtonDown("Fire1")) {

            Rigidbody rocketInstance;
            rocketInstance = Instantiate(rocketPrefab,
                                        barrelEnd.position,
                                        barrelEnd.rotation) as Rigidbody;
            // The default force mode applies this push over one physics step, so a heavier rocket
            // gains less speed.
            rocketInstance.AddForce(barrelEnd.forward * 5000);
        }
	}
}
