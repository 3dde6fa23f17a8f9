/*
 * Drives the player ship through a level. Start shows the model chosen in Active Ship and sets its
 * speeds and steering. Update moves the ship forward and steers it by device tilt, first in a
 * speeding-up start phase and then at a constant speed. Entering any trigger ends the run: it
 * saves the outcome, score and time bonus, then loads the Platform results scene, which reads
 * them.
 */
using UnityEngine;

public class ucak : MonoBehaviour {

	public GameObject BaZe;
	public GameObject Wizz;
	public GameObject D_Balance;
	public GameObject Buff_Elo;

	public GUIText LevelNameText;
	public string LevelName;
	private string ActiveShipName;
	private float ShipSensitivity;
	public GUIText Speed;
	private float ShipSpeed;

	/// <summary>
	/// Starting ends once StartingCounter reaches 5. With the default of 5 that happens after the
	/// first frame. A lower inspector value sets the length of the phase; for example, 0 gives
	/// about 5 seconds.
	/// </summary>
	public bool Starting = true;
	public float StartingCounter = 5f;

	public float FirstSpeed = 1f;

	public float moveSpeed = 10f;

	public int Level;
	public int LevelScore;
	public float LevelTime;

	void Start () {

		ActiveShipName = PlayerPrefs.GetString ("Active Ship");


				     if (ActiveShipName == "BaZe") {
					BaZe.SetActive (true);
					Wizz.SetActive (false);
					D_Balance.SetActive (false);
					Buff_Elo.SetActive (false);
				} else if (ActiveShipName == "Wizz") {
					BaZe.SetActive (false);
					Wizz.SetActive (true);
					D_Balance.SetActive (false);
					Buff_Elo.SetActive (false);
				} else if (ActiveShipName == "D-Balance") {
					BaZe.SetActive (false);
					Wizz.SetActive (false);
					D_Balance.SetActive (true);
					Buff_Elo.SetActive (false);
				} else if (ActiveShipName == "Buff-Elo") {
					BaZe.SetActive (false);
					Wizz.SetActive (false);
					D_Balance.SetActive (false);
					Buff_Elo.SetActive (true);
				} else {
					BaZe.SetActive (true);
					Wizz.SetActive (false);
					D_Balance.SetActive (false);
					Buff_Elo.SetActive (false);
				}

		    // An unknown or missing name gets the slowest start speed, 6, together with BaZe's
		    // cruise speed and steering.
		    if (ActiveShipName == "BaZe") {
			        FirstSpeed = 8f;
			        moveSpeed = 20f;
			        ShipSensitivity = 20f;
		      } else if (ActiveShipName == "Wizz") {
			        FirstSpeed = 12f;
			        moveSpeed = 25f;
			        ShipSensitivity = 25f;
		      } else if (ActiveShipName == "D-Balance") {
			        FirstSpeed = 10f;
			        moveSpeed = 23f;
			        ShipSensitivity = 35f;
		      } else if (ActiveShipName == "Buff-Elo") {
			        FirstSpeed = 15f;
			        moveSpeed = 30f;
			        ShipSensitivity = 25f;
		      } else {
			        FirstSpeed = 6f;
			        moveSpeed = 20f;
			        ShipSensitivity = 20f;
		      }
	}
	

	
	/// <summary>
	/// OnGUI can run several times per frame. It only re-sizes and re-places the two labels, so
	/// repeated calls give the same result.
	/// </summary>
	void OnGUI () {


		LevelNameText.fontSize = (Screen.width / 30);
		
		LevelNameText.transform.position = new Vector3 (0, 0, 0);
		LevelNameText.transform.localScale = new Vector3 (0,0, 0);

		LevelNameText.text = LevelName;

		LevelNameText.pixelOffset = new Vector2 (Screen.width*0.05f, Screen.height * 0.95f);

		Speed.fontSize = (Screen.width / 20);
		
		Speed.transform.position = new Vector3 (0, 0, 0);
		Speed.transform.localScale = new Vector3 (0,0, 0);

		Speed.pixelOffset = new Vector2 (Screen.width*0.75f, Screen.height * 0.95f);
	}

	void Update () {
		// Set every frame so the screen does not dim while the player steers by tilting rather
		// than touching.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		StartingCounter = StartingCounter + Time.deltaTime;

		if (Starting == true) {
			// During the start phase, speed grows by 2 units per second and steering is halved.
			// The readout is the counter times 30, not the real speed.
			FirstSpeed = FirstSpeed + (Time.deltaTime * 2);
			Speed.text = "km/h: " + (int)(StartingCounter * 30);
			transform.Translate(Vector3.forward * FirstSpeed * Time.deltaTime);
			transform.Translate (Vector3.right* (Input.acceleration.x * ShipSensitivity) * Time.deltaTime / 2);
		}

		if (StartingCounter >= 5f) {
			Starting = false;
		}


		if (Starting == false) {

			var RandomSpeed = Random.Range(10, 19);
			// The cast applies to moveSpeed before the multiply, so 23 gives 230. Random.Range(10,
			// 19) adds 10 to 18, so the readout shows between 240 and 248.
			ShipSpeed = (int)moveSpeed * 10;
			Speed.text = "km/h: " + (ShipSpeed + RandomSpeed);
			transform.Translate (Vector3.forward * moveSpeed * Time.deltaTime);
			transform.Translate (Vector3.right* (Input.acceleration.x * ShipSensitivity) * Time.deltaTime);

		}
		

	}

	void OnTriggerEnter (Collider other) {
		// Recorded on every trigger, win or lose, so NextLevel and PlayAgain on the results screen
		// know which level ran.
		PlayerPrefs.SetInt ("LastPlayedLevel", Level);

		if (other.gameObject.name == "Finish") {
			PlayerPrefs.SetString ("LastGame_WinOrLose", "Win");
			PlayerPrefs.SetInt ("LevelScore", LevelScore);
			// The bonus is the whole seconds left under LevelTime, timed from scene load, so the
			// start phase counts. With LevelTime 60, a finish at 47.6 seconds saves 12.
			if (Time.timeSinceLevelLoad < LevelTime) {
				PlayerPrefs.SetInt ("ExtraTimeScore", (int)(LevelTime - Time.timeSinceLevelLoad));
			} else {
				PlayerPrefs.SetInt ("ExtraTimeScore", 0);
			}
			// The saved highest level only grows, so replaying an earlier level never locks stages
			// again.
			if (PlayerPrefs.GetInt ("LastSubmittedLevel") < Level) {
				PlayerPrefs.SetInt ("LastSubmittedLevel", Level);
			}
		} else {
			PlayerPrefs.SetString ("LastGame_WinOrLose", "Lose");
		}

		Application.LoadLevel ("Platform");
	}
}
