/*
 * Activates exactly one ship object at start, chosen by the name saved under the "Active Ship"
 * key, and deactivates the others. A name that matches no branch falls back to BaZe.
 */
using UnityEngine;

public class ShipController : MonoBehaviour {

	public GameObject BaZe;
	public GameObject Wizz;
	public GameObject D_Balance;
	public GameObject Buff_Elo;

	private string ActiveShipName;

	void Start () 
	{
		ActiveShipName = PlayerPrefs.GetString ("Active Ship");

		if (ActiveShipName == "BaZe") 
		{
			BaZe.SetActive(true);
			Wizz.SetActive(false);
			D_Balance.SetActive(false);
			Buff_Elo.SetActive(false);
		}
		else if (ActiveShipName == "Wizz") 
		{
			BaZe.SetActive(false);
			Wizz.SetActive(true);
			D_Balance.SetActive(false);
			Buff_Elo.SetActive(false);
		}
		else if (ActiveShipName == "D-Balance") 
		{
			BaZe.SetActive(false);
			Wizz.SetActive(false);
			D_Balance.SetActive(true);
			Buff_Elo.SetActive(false);
		}
		else 
		{
			BaZe.SetActive(true);
			Wizz.SetActive(false);
			D_Balance.SetActive(false);
			Buff_Elo.SetActive(false);
		}



	}

	void Update () 
	{
	}
}
