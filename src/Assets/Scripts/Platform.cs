/*
 * Runs the results screen shown after a level. Start reads the outcome ucak saved and shows the
 * matching win or lose effect and button. It fills the score texts, adds the score to the saved
 * cash on a win, and lays out every element from the screen size. Update keeps only the ship model
 * named in the saved Active Ship key visible.
 */
using UnityEngine;

public class Platform : MonoBehaviour {

	public GameObject BaZe;
	public GameObject Wizz;
	public GameObject D_Balance;
	public GameObject Buff_Elo;

	public GameObject Effect_Win;
	public GameObject Effect_Lose;

	private string ActiveShipName;

	public GUIText UserCash;
	public GUITexture UserCashPic;
	public GUITexture PlayAgain;
	public GUITexture MainMenu;
	public GUITexture NextLevel;
	public GUIText LevelScore;
	public GUIText TimeScore;
	public GUIText TotalScore;
	
	// Use this for initialization
	void Start () {
	

		// Both buttons start hidden. They share one rectangle, so at most one of them is turned
		// back on below.
		PlayAgain.enabled = false;
		NextLevel.enabled = false;

		Effect_Win.SetActive (false);
		Effect_Lose.SetActive (false);



		// If the saved value is neither Win nor Lose, both buttons stay hidden and the score texts
		// keep their scene text.
		if (PlayerPrefs.GetString ("LastGame_WinOrLose") == "Win") {
			Effect_Win.SetActive (true);
			NextLevel.enabled = true;

			int SecondsLeft = PlayerPrefs.GetInt ("ExtraTimeScore");
			// Each whole second saved as spare time is worth 100 points. For example, 12 seconds
			// left and a LevelScore of 500 give 1200 + 500 = 1700.
			int TimePoints = SecondsLeft * 100;
			int TotalMyScore = TimePoints + PlayerPrefs.GetInt ("LevelScore");

			TimeScore.text = "Time Score: " + SecondsLeft.ToString() + "x100= " + TimePoints.ToString();
			LevelScore.text = "Level Score: " + PlayerPrefs.GetInt ("LevelScore").ToString();
			TotalScore.text = "Total Score: " + TotalMyScore.ToString();

			// This addition runs in Start, so the total is credited once for each load of this
			// scene while Win is stored.
			PlayerPrefs.SetInt("UserCash", TotalMyScore + PlayerPrefs.GetInt("UserCash"));
		} else if (PlayerPrefs.GetString ("LastGame_WinOrLose") == "Lose") {
			Effect_Lose.SetActive (true);
			TotalScore.text = "Total Score: 0";
			 LevelScore.text = "Level Score: 0";
			 TimeScore.text = "Time Score: 0";
			PlayAgain.enabled = true;
		}

		UserCashPic.transform.position = new Vector3 (0f, 0f, 0);
		UserCashPic.transform.localScale = new Vector3 (0f, 0f, 0);
		UserCashPic.pixelInset = new Rect (Screen.width * 0.02f,
		                                 Screen.height * 0.8f,
		                                 Screen.width * 0.25f,
		                                 Screen.height * 0.15f);

		MainMenu.transform.position = new Vector3 (0, 0, 0);
		MainMenu.transform.localScale = new Vector3 (0, 0, 0);
		MainMenu.pixelInset = new Rect (Screen.width * 0.07f,
		                                Screen.height * 0.05f,
		                                Screen.width * 0.2f,
		                                Screen.height * 0.1f);

		PlayAgain.transform.position = new Vector3 (0, 0, 0);
		PlayAgain.transform.localScale = new Vector3 (0, 0, 0);
		PlayAgain.pixelInset = new Rect (Screen.width * 0.72f,
		                                Screen.height * 0.05f,
		                                Screen.width * 0.2f,
		                                Screen.height * 0.1f);

		NextLevel.transform.position = new Vector3 (0, 0, 0);
		NextLevel.transform.localScale = new Vector3 (0, 0, 0);
		NextLevel.pixelInset = new Rect (Screen.width * 0.72f,
		                                 Screen.height * 0.05f,
		                                 Screen.width * 0.2f,
		                                 Screen.height * 0.1f);



		// This read comes after the Win branch has written the new cash, so the number shown
		// already includes this level's total.
		UserCash.text = PlayerPrefs.GetInt("UserCash").ToString();
		// Integer division: on a 1280-wide screen the cash font size is 1280 / 24 = 53.
		UserCash.fontSize = (Screen.width / 24);
		UserCash.transform.position = new Vector3 (0f,0f,1f);
		UserCash.transform.localScale = new Vector3 (0f, 0f, 0);
		UserCash.alignment = TextAlignment.Center;
		// pixelOffset is measured from the bottom-left, so 92% of the height puts the cash text
		// near the top, over its picture, which spans 80-95%.
		UserCash.pixelOffset = new Vector3 (Screen.width * 0.13f, Screen.height * 0.92f);

		LevelScore.fontSize = (Screen.width / 27);
		LevelScore.transform.position = new Vector3 (0f,0f,1f);
		LevelScore.transform.localScale = new Vector3 (0f, 0f, 0);
		LevelScore.alignment = TextAlignment.Center;
		LevelScore.pixelOffset = new Vector3 (Screen.width * 0.05f, Screen.height *0.62f);

		TimeScore.fontSize = (Screen.width /27);
		TimeScore.transform.position = new Vector3 (0f,0f,1f);
		TimeScore.transform.localScale = new Vector3 (0f, 0f, 0);
		TimeScore.alignment = TextAlignment.Center;
		TimeScore.pixelOffset = new Vector3 (Screen.width * 0.05f, Screen.height *0.52f);

		TotalScore.fontSize = (Screen.width / 23);
		TotalScore.transform.position = new Vector3 (0f,0f,1f);
		TotalScore.transform.localScale = new Vector3 (0f, 0f, 0);
		TotalScore.alignment = TextAlignment.Center;
		TotalScore.pixelOffset = new Vector3 (Screen.width * 0.05f, Screen.height *0.42f);
	}
	
	// Update is called once per frame
	void Update () {

		// The name is read every frame, so a new Active Ship value shows on the next frame.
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
			// Any other saved name, or no saved name, shows BaZe.
			BaZe.SetActive (true);
			Wizz.SetActive (false);
			D_Balance.SetActive (false);
			Buff_Elo.SetActive (false);
		}

	}
}
