/*
 * Runs a ship shop screen where the ship inside this object's trigger decides which name label,
 * speed and sensitivity textures and buy or equip button are shown. Start lays out every
 * GUITexture and GUIText as a fraction of the screen size, hides the name labels and sets default
 * PlayerPrefs values. Update shows the saved cash, spins the current ship and handles the use
 * button. OnTriggerStay picks a branch by collider name and handles buying and equipping through
 * touch input. All state that must last is kept in PlayerPrefs: "UserCash", one "<ship>Enable"
 * flag per ship, and the two separate keys "ActiveShip" and "Active Ship".
 */
using UnityEngine;
  
public class Controller : MonoBehaviour {

	/// <summary>
	/// The ship model chosen by the last OnTriggerStay branch; Update spins it, and its name is
	/// written under the "Active Ship" key.
	/// </summary>
	public GameObject ActiveShip;
	public GameObject ShipBaze;
	public GameObject ShipWizz;
	public GameObject ShipD_Balance;
	public GameObject ShipBuff_Elo;

	/// <summary>
	/// Cleared in Start and set by the D-Balance, BaZe and Buff-Elo branches of OnTriggerStay.
	/// </summary>
	public bool BaZeIsActive;
	public bool WizzIsActive;
	public bool D_BalanceIsActive;
	public bool Buff_EloIsActive;

	/// <summary>
	/// Ship name labels; Start hides all of them and each OnTriggerStay branch shows just its own.
	/// </summary>
	public GUITexture Wizz;
	public GUITexture BaZe;
	public GUITexture D_Balance;
	public GUITexture Buff_Elo;

	/// <summary>
	/// BuyAndEquipControls gives these four the same rectangle, and each OnTriggerStay branch
	/// enables at most one of them, so they never overlap on screen.
	/// </summary>
	public GUITexture Equip;
	public GUITexture Buy_10; 
	public GUITexture Buy_30;
	public GUITexture Buy_50;



	public GUITexture Speed_Baze;
	public GUITexture Speed_D_Balance;
	public GUITexture Speed_Wizz;
	public GUITexture Speed_Buff_Elo;

	public GUITexture Sens_Baze;
	public GUITexture Sens_D_Balance;
	public GUITexture Sens_Wizz;
	public GUITexture Sens_Buff_Elo;

	public GUITexture ButtonLeft;
	public GUITexture ButtonRight;
	public GUITexture ButtonMainMenu;
	public GUITexture Shop;
	
	public GUIText UseButton;
	public GUIText UserCashText;
	public GUIText Speed;
	public GUIText Sens;

	/// <summary>
	/// Holds the cash read from PlayerPrefs while a purchase is checked; Update reads the saved
	/// value itself instead.
	/// </summary>
	private int UserCash;
	private int DenemeCash;

	/// <summary>
	/// Zero position and zero scale make pixelInset alone set the on-screen pixel rectangle from
	/// the bottom-left corner. On a 1000x600 screen this gives x=350, y=510, w=300, h=90, centred
	/// across the top.
	/// </summary>
	void ShipNamesControls(GUITexture other){

		other.transform.position = Vector3.zero;
		other.transform.localScale = Vector3.zero;

		other.pixelInset = new Rect(Screen.width*0.35f, Screen.height*0.85f, Screen.width*0.30f, Screen.height*0.15f);


	}

	void BuyAndEquipControls(GUITexture other){
		other.transform.position = Vector3.zero;
		other.transform.localScale = Vector3.zero;
		// Only a texture whose GameObject is named "Main Menu" goes bottom-left; every other
		// button goes to the bottom centre (x=40% of the width).
		if (other.name=="Main Menu") {
			other.pixelInset = new Rect (Screen.width * 0.07f, Screen.height * 0.05f, Screen.width * 0.20f, Screen.height * 0.10f);		
		} else {
			other.pixelInset = new Rect (Screen.width * 0.4f, Screen.height * 0.05f, Screen.width * 0.20f, Screen.height * 0.10f);		
		}
	}

	void SpeedAndSens(GUIText other){
		other.transform.position = Vector3.zero;
		other.transform.localScale = Vector3.zero;
		// Font size follows screen width, so a 900-pixel-wide screen gives size 30.
		other.fontSize = Screen.width / 30;
		if (other.name == "Speed") {
			other.pixelOffset =new Vector2(Screen.width * 0.65f,Screen.height * 0.25f);
		} else {
			other.pixelOffset = new Vector2(Screen.width * 0.65f,Screen.height * 0.10f);
		}
	}

	/// <summary>
	/// All speed textures share one position, and each ship gets its own width; any name not listed
	/// falls to the widest, 20% of the screen.
	/// </summary>
	void Speed_Points(GUITexture other){
		other.transform.position = Vector3.zero;
		other.transform.localScale = Vector3.zero;

		if (other.name == "Speed_Baze") {
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.19f, Screen.width * 0.10f, Screen.height * 0.10f);
		}else if (other.name == "Speed_D_Balance") {
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.19f, Screen.width * 0.132f, Screen.height * 0.10f);
		}else if (other.name == "Speed_Wizz") {
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.19f, Screen.width * 0.165f, Screen.height * 0.10f);
		}else { 
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.19f, Screen.width * 0.2f, Screen.height * 0.10f);
		}


	}

	/// <summary>
	/// Same layout as Speed_Points one row lower, but D_Balance and Wizz take each other's widths
	/// (16.5% and 13.2%).
	/// </summary>
	void Sens_Points(GUITexture other){
		other.transform.position = Vector3.zero;
		other.transform.localScale = Vector3.zero;

		if (other.name == "Sens_Baze") {
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.04f, Screen.width * 0.10f, Screen.height * 0.10f);
		}else if (other.name == "Sens_D_Balance") {
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.04f, Screen.width * 0.165f, Screen.height * 0.10f);
		}else if (other.name == "Sens_Wizz") {
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.04f, Screen.width * 0.132f, Screen.height * 0.10f);
		}else { 
			other.pixelInset = new Rect (Screen.width * 0.75f, Screen.height * 0.04f, Screen.width * 0.2f, Screen.height * 0.10f);
		}
	}
		

	void Start () {
		DenemeCash = 1;
		// Written on every start, so BaZe always counts as owned.
		PlayerPrefs.SetString("BaZeEnable","True");
		
		// GetString returns an empty string for a missing key, so BaZe becomes the default only on
		// first run.
		if (PlayerPrefs.GetString ("ActiveShip") == string.Empty) {
			PlayerPrefs.SetString("ActiveShip","BaZe");
		}

		ShipNamesControls (BaZe);
		ShipNamesControls (Wizz);
		ShipNamesControls (D_Balance);
		ShipNamesControls (Buff_Elo);

		BuyAndEquipControls (Equip);
		BuyAndEquipControls (Buy_10);
		BuyAndEquipControls (Buy_30);
		BuyAndEquipControls (Buy_50);
		BuyAndEquipControls (ButtonMainMenu);

		Speed_Points (Speed_Baze);
		Speed_Points (Speed_D_Balance);
		Speed_Points (Speed_Wizz);
		Speed_Points (Speed_Buff_Elo);

		Sens_Points (Sens_Baze);
		Sens_Points (Sens_D_Balance);
		Sens_Points (Sens_Wizz);
		Sens_Points (Sens_Buff_Elo);

		SpeedAndSens (Speed);
		SpeedAndSens (Sens);

		UserCashText.fontSize = Screen.width/24;


		UserCashText.transform.position = new Vector3 (0, 0, 1);
		UserCashText.transform.localScale = Vector3.zero;
		UserCashText.alignment = TextAlignment.Center;
		// Puts the cash text near the top-left, e.g. (130, 552) on a 1000x600 screen.
		UserCashText.pixelOffset = new Vector3 (Screen.width * 0.13f, Screen.height * 0.92f);

		// Sets game time back to normal speed, in case it was left paused or slowed.
		Time.timeScale = 1;
		// No name label shows until OnTriggerStay reports a ship.
		Wizz.enabled = false;
		BaZe.enabled = false;
		D_Balance.enabled = false;
		Buff_Elo.enabled = false;
		BaZeIsActive = false;
		WizzIsActive = false;
		D_BalanceIsActive = false;
		Buff_EloIsActive = false;

		ButtonLeft.transform.position = Vector3.zero;
		ButtonLeft.transform.localScale = Vector3.zero;
		ButtonLeft.pixelInset = new Rect(Screen.width*0.1f, Screen.height*0.4f, Screen.width*0.10f, Screen.height*0.15f);

		ButtonRight.transform.position = Vector3.zero;
		ButtonRight.transform.localScale = Vector3.zero;
		ButtonRight.pixelInset = new Rect(Screen.width*0.8f, Screen.height*0.4f, Screen.width*0.10f, Screen.height*0.15f);

		Shop.transform.position = Vector3.zero;
		Shop.transform.localScale = Vector3.zero;
		Shop.pixelInset = new Rect(Screen.width*0.02f, Screen.height*0.8f, Screen.width*0.25f, Screen.height*0.15f);
	}
	
	// Update is called once per frame
	void Update () {

		// Cash is read again every frame, so purchases made in OnTriggerStay show on the next
		// frame.
		int userCash = PlayerPrefs.GetInt("UserCash");
		UserCashText.text = userCash.ToString();
	
	
		for (int i=0; i<Input.touchCount; i++){
			if(UseButton.HitTest(Input.GetTouch(i).position)) {
				// A touch starting on the use button saves the current ship under "Active Ship"
				// only if its "<name>Enable" flag is "True".
				if (Input.GetTouch(i).phase == TouchPhase.Began && PlayerPrefs.GetString(ActiveShip.name + "Enable") == "True"){
					
					PlayerPrefs.SetString("Active Ship", ActiveShip.name);
				}
				
			}
		}
		if (ActiveShip != null) {
			// Spins the current ship about its up axis at 10 degrees per second.
			ActiveShip.transform.Rotate(0,Time.deltaTime *10,0);
		}
	}
	
	/// <summary>
	/// Called for each physics step while a collider stays in this trigger; the collider's name
	/// picks one of the four branches below.
	/// </summary>
	void OnTriggerStay(Collider Ship) {

		if (Ship.gameObject.name == "Wizz"){
			ActiveShip = ShipWizz;
			for (int i=0; i<Input.touchCount; i++){
				if(Buy_30.HitTest(Input.GetTouch(i).position)) {
					if (Input.GetTouch(i).phase == TouchPhase.Ended){
						UserCash = PlayerPrefs.GetInt("UserCash");
						// Cash must be strictly above the price: 30000 exactly buys nothing, while
						// 30001 leaves 1. A ship already marked "True" is never charged again.
						if (UserCash>30000 && PlayerPrefs.GetString("WizzEnable")!="True"){
							UserCash = UserCash-30000;
							PlayerPrefs.SetInt("UserCash", UserCash);
							PlayerPrefs.SetString("WizzEnable","True");
							PlayerPrefs.SetString("ActiveShip","Wizz");
							PlayerPrefs.SetString("Active Ship", ActiveShip.name);
						}
					}
					
				}
			}


			// Unbought shows Buy_30, bought and equipped shows nothing, bought but not equipped
			// shows Equip. This runs after the purchase loop, so a purchase changes the buttons in
			// the same step.
			if (PlayerPrefs.GetString("WizzEnable") == string.Empty) {
				Equip.enabled = false;
				Buy_10.enabled = false;
				Buy_30.enabled = true;
				Buy_50.enabled = false;
			}else if (PlayerPrefs.GetString("ActiveShip")=="Wizz"){
				Equip.enabled = false;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
			} else {
				Equip.enabled = true;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
			}

			// The Equip.enabled check means a tap on the hidden Equip area does nothing.
			foreach (Touch touch in Input.touches){
				if (Equip.enabled && Equip.HitTest(touch.position) && touch.phase == TouchPhase.Ended){
					PlayerPrefs.SetString("ActiveShip","Wizz");
					PlayerPrefs.SetString("Active Ship", ActiveShip.name);
				}
			}


			Wizz.enabled=true;
			BaZe.enabled=false;
			D_Balance.enabled=false;
			Buff_Elo.enabled=false;

			Speed_Baze.enabled=false;
			Speed_Buff_Elo.enabled=false;
			Speed_D_Balance.enabled=false;
			Speed_Wizz.enabled=true;

			Sens_Baze.enabled=false;
			Sens_Buff_Elo.enabled=false;
			Sens_D_Balance.enabled=false;
			Sens_Wizz.enabled=true;

		}

		

		// Same flow as the Wizz branch, with Buy_10 and a price of 10000 (10000 exactly is not
		// enough).
		if (Ship.gameObject.name == "D-Balance"){
			
			ActiveShip = ShipD_Balance;
			
			for (int i=0; i<Input.touchCount; i++){
				if(Buy_10.HitTest(Input.GetTouch(i).position)) {
					if (Input.GetTouch(i).phase == TouchPhase.Ended){
						UserCash = PlayerPrefs.GetInt("UserCash");
						if (UserCash>10000 && PlayerPrefs.GetString("D-BalanceEnable")!="True"){
							UserCash = UserCash-10000;
							PlayerPrefs.SetInt("UserCash", UserCash);
							PlayerPrefs.SetString("D-BalanceEnable","True");
							PlayerPrefs.SetString("ActiveShip","D-Balance");
							PlayerPrefs.SetString("Active Ship", ActiveShip.name);
						}
					}
					
				}
			}
			
			if (PlayerPrefs.GetString("D-BalanceEnable")==string.Empty ) {
				Equip.enabled = false;
				Buy_10.enabled = true;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
			}else if (PlayerPrefs.GetString("ActiveShip")=="D-Balance"){
				Equip.enabled = false;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
			} else {
				Equip.enabled = true;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
			}

			foreach (Touch touch in Input.touches){
				if (Equip.enabled && Equip.HitTest(touch.position) && touch.phase == TouchPhase.Ended){
					PlayerPrefs.SetString("ActiveShip","D-Balance");
					PlayerPrefs.SetString("Active Ship", ActiveShip.name);
				}
			}

			// Only this branch and those below set the IsActive flags.
			BaZeIsActive = false;
			WizzIsActive = false;
			D_BalanceIsActive = true;
			Buff_EloIsActive = false;
			Wizz.enabled=false;
			BaZe.enabled=false;
			D_Balance.enabled=true;
			Buff_Elo.enabled=false;

			Speed_Baze.enabled=false;
			Speed_Buff_Elo.enabled=false;
			Speed_D_Balance.enabled=true;
			Speed_Wizz.enabled=false;

			Sens_Baze.enabled=false;
			Sens_Buff_Elo.enabled=false;
			Sens_D_Balance.enabled=true;
			Sens_Wizz.enabled=false;

		}
		
		
		// BaZe has no purchase; touching Equip marks it enabled and equipped.
		if (Ship.gameObject.name == "BaZe"){

			ActiveShip = ShipBaze;
			
			for (int i=0; i<Input.touchCount; i++){
				if(Equip.HitTest(Input.GetTouch(i).position)) {
					if (Input.GetTouch(i).phase == TouchPhase.Ended){
						PlayerPrefs.SetString("BaZeEnable","True");
						PlayerPrefs.SetString("ActiveShip","BaZe");
						PlayerPrefs.SetString("Active Ship", ActiveShip.name);
					}
					
				}
			}
			// Start always writes "True" here, so in practice this only chooses between showing
			// Equip and showing no button.
			if (PlayerPrefs.GetString("BaZeEnable") == "True"){
				Equip.enabled = false;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
				if (PlayerPrefs.GetString("ActiveShip")=="BaZe"){
					Equip.enabled = false;
					Buy_10.enabled = false;
					Buy_30.enabled = false;
					Buy_50.enabled = false;
				} else {
					Equip.enabled = true;
					Buy_10.enabled = false;
					Buy_30.enabled = false;
					Buy_50.enabled = false;
				}
			}
			foreach (Touch touch in Input.touches){
				if (Equip.HitTest(touch.position) && touch.phase == TouchPhase.Ended){
					PlayerPrefs.SetString("ActiveShip","BaZe");
					PlayerPrefs.SetString("Active Ship", ActiveShip.name);
				}
			}

			BaZeIsActive = true;
			WizzIsActive = false;
			D_BalanceIsActive = false;
			Buff_EloIsActive = false;
			Wizz.enabled=false;
			BaZe.enabled=true;
			D_Balance.enabled=false;
			Buff_Elo.enabled=false;
			
			Speed_Baze.enabled=true;
			Speed_Buff_Elo.enabled=false;
			Speed_D_Balance.enabled=false;
			Speed_Wizz.enabled=false;
			
			Sens_Baze.enabled=true;
			Sens_Buff_Elo.enabled=false;
			Sens_D_Balance.enabled=false;
			Sens_Wizz.enabled=false;
		}		
		if (Ship.gameObject.name == "Buff-Elo"){
			
			ActiveShip = ShipBuff_Elo;
			
			for (int i=0; i<Input.touchCount; i++){
				if(Buy_50.HitTest(Input.GetTouch(i).position)) {
					if (Input.GetTouch(i).phase == TouchPhase.Ended){
						UserCash = PlayerPrefs.GetInt("UserCash");
						// Same strict check at 50000: 60000 leaves 10000, and 50000 exactly buys
						// nothing.
						if (UserCash>50000 && PlayerPrefs.GetString("Buff-EloEnable")!="True"){
							UserCash = UserCash-50000;
							PlayerPrefs.SetInt("UserCash", UserCash);
							PlayerPrefs.SetString("Buff-EloEnable","True");
							PlayerPrefs.SetString("ActiveShip","Buff-Elo");
							PlayerPrefs.SetString("Active Ship", ActiveShip.name);
						}
					}
					
				}
			}

		// An empty flag means never bought, which shows Buy_50; equipped shows nothing, otherwise
		// Equip.
		if (PlayerPrefs.GetString("Buff-EloEnable")==string.Empty ) {
				Equip.enabled = false;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = true;
			}else if (PlayerPrefs.GetString("ActiveShip")=="Buff-Elo"){
				Equip.enabled = false;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
			} else {
				Equip.enabled = true;
				Buy_10.enabled = false;
				Buy_30.enabled = false;
				Buy_50.enabled = false;
			}

			foreach (Touch touch in Input.touches){
				if (Equip.enabled && Equip.HitTest(touch.position) && touch.phase == TouchPhase.Ended){
					PlayerPrefs.SetString("ActiveShip","Buff-Elo");
					PlayerPrefs.SetString("Active Ship", ActiveShip.name);
				}
			}
			
			BaZeIsActive = false;
			WizzIsActive = false;
			D_BalanceIsActive = false;
			Buff_EloIsActive = true;
			Wizz.enabled=false;
			BaZe.enabled=false;
			D_Balance.enabled=false;
			Buff_Elo.enabled=true;
			
			Speed_Baze.enabled=false;
			Speed_Buff_Elo.enabled=true;
			Speed_D_Balance.enabled=false;
			Speed_Wizz.enabled=false;
			
			Sens_Baze.enabled=false;
			Sens_Buff_Elo.enabled=true;
			Sens_D_Balance.enabled=false;
			Sens_Wizz.enabled=false;
		}		
		
	}
	
}
