/*
 * Each frame, it slowly spins the object it is attached to around the vertical axis and reads the
 * saved "Active Ship" preference. It then shows the one matching ship object and hides the other
 * three.
 */
using UnityEngine;
using UnityEngine.UI;
public class MenuRotate : MonoBehaviour
{
	public GameObject BaZe;
	public GameObject Wizz;
	public GameObject D_Balance;
	public GameObject Buff_Elo;
	string ActiveShipName;
	// Update is called once per frame
    void Update()
	{
		// Scaling by deltaTime keeps the spin at 10 degrees per second whatever the frame rate.
		transform.Rotate(Vector3.up, 10 * Time.deltaTime);
		// The preference is read again every frame, so a change made elsewhere shows on the next
		// frame.
		ActiveShipName = PlayerPrefs.GetString("Active Ship");
		if (ActiveShipName == "BaZe")
        {
			BaZe.SetActive(true);
			Wizz.SetActive(false);
			D_Balance.SetActive(false);
            Buff_Elo.SetActive(false);
        }
		else if(ActiveShipName== "Wizz") {
			BaZe.SetActive(false);
			Wizz.SetActive(true);
			D_Balance.SetActive(false);
            Buff_Elo.SetActive(false);
        }
        else if (ActiveShipName == "D-Balance") {
			BaZe.SetActive(false);
			Wizz.SetActive(false);
			D_Balance.SetActive(true);
            Buff_Elo.SetActive(false);
        }
        else if (ActiveShipName == "Buff-Elo")
        {
            BaZe.SetActive(false);
            Wizz.SetActive(false);
            D_Balance.SetActive(false);
            Buff_Elo.SetActive(true);
        }
        else
        {
			// An unset or unrecognised name falls back to showing BaZe, the same as the first
			// branch.
			BaZe.SetActive(true);
			Wizz.SetActive(false);
			D_Balance.SetActive(false);
            Buff_Elo.SetActive(false);
        }
	}

}
