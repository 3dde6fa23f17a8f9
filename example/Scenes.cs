// The game's scenes, built as their scene files would hold them (shared/SCENES.md): objects named as the
// scripts look them up or as a player taps them, public fields set as the inspector would, scripts attached.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	static readonly string[] stages = { "Hydra", "Andromeda", "Sirius" };
	static readonly string[] ships = { "BaZe", "Wizz", "D-Balance", "Buff-Elo" };

	public static void Build (string scene)
	{
		string[] part = scene.Split ('_');
		int stage = Array.IndexOf (stages, part[0]);
		if (scene == "Menu")
			Menu ();
		else if (scene == "Shop")
			ShopScene ();
		else if (scene == "Stages")
			StagesScene ();
		else if (scene == "Platform")
			Result ();
		else if (stage >= 0 && part.Length == 1)
			Stage (scene, stage * 6);
		else if (stage >= 0)
			Level (scene, stage * 6 + int.Parse (part[1]));
	}

	static void Menu ()
	{
		GUIText start = Element<GUIText> ("Start");
		Cik cik = start.gameObject.AddComponent<Cik> ();
		cik.StartButton = start;
		cik.Scenes = Element<GUIText> ("Stages");
		Fill (cik);
		cik.Shop.gameObject.AddComponent<Shop> ();
		Open (cik.Scenes, "Stages");
		cik.Loading.text = "Loading...";
		cik.LoadingObject = cik.Loading.gameObject;
		cik.LoadingObject.SetActive (false);
		MouseReklam banner = new GameObject ("MouseReklam").AddComponent<MouseReklam> ();
		banner.StartButton = start;
		banner.ShopButton = cik.Shop;
		banner.StagesButton = cik.Scenes;
		GameObject ship = new GameObject ("MenuShip");
		Models (ship.transform, ship.AddComponent<MenuRotate> ());
	}

	// A carousel of the four ships a quarter turn apart, and in front of it the zone that shows one of them.
	static void ShopScene ()
	{
		GameObject carousel = new GameObject ("Carousel");
		GameObject[] shown = ships.Select ((name, i) => Thing (name, carousel.transform, Quaternion.AngleAxis (-90 * i, Vector3.up) * new Vector3 (0, 0, -2))).ToArray ();
		foreach (GameObject ship in shown)
			ship.AddComponent<Collider> ();
		GameObject zone = Thing ("Zone", null, new Vector3 (0, 0, -2));
		zone.AddComponent<Collider> ();
		Controller shop = zone.AddComponent<Controller> ();
		shop.ShipBaze = shown[0];
		shop.ShipWizz = shown[1];
		shop.ShipD_Balance = shown[2];
		shop.ShipBuff_Elo = shown[3];
		shop.ButtonMainMenu = Element<GUITexture> ("Main Menu");
		Fill (shop);
		shop.UseButton.enabled = false;
		shop.ButtonLeft.gameObject.AddComponent<TurnLeft> ().Shop = carousel;
		shop.ButtonRight.gameObject.AddComponent<TurnRight> ().Shop = carousel;
		shop.ButtonMainMenu.gameObject.AddComponent<Return> ();
	}

	static void StagesScene ()
	{
		GameObject screen = new GameObject ("StagesScreen");
		SpacesScreen spaces = screen.AddComponent<SpacesScreen> ();
		Fill (spaces);
		StagesController stages = screen.AddComponent<StagesController> ();
		stages.AndromedaTexture = spaces.Space2;
		stages.AndromedaTexture_Locked = spaces.Space2_Locked;
		stages.SiriusTexture = spaces.Space3;
		stages.SiriusTexture_Locked = spaces.Space3_Locked;
		Fill (stages);
		stages.SpacesText.text = "Stages";
		GUIText loading = Element<GUIText> ("Loading");
		loading.text = "Loading...";
		loading.enabled = false;
		GUITexture[] opens = { spaces.Space1, spaces.Space2, spaces.Space3 };
		for (int i = 0; i < 3; i++) {
			OpenStage open = opens[i].gameObject.AddComponent<OpenStage> ();
			open.TargetScene = Scenes.stages[i];
			open.Loading = loading;
		}
		spaces.BackButton.gameObject.AddComponent<Return> ();
	}

	// Hydra, Andromeda or Sirius: the stage's six levels, the first of them level first + 1.
	static void Stage (string stage, int first)
	{
		GameObject screen = new GameObject (stage + "Screen");
		StagesSubController levels = screen.AddComponent<StagesSubController> ();
		Space1_SubScript layout = screen.AddComponent<Space1_SubScript> ();
		Fill (levels);
		Fill (layout);
		levels.Level1_Locked.enabled = false;
		for (int n = 1; n <= 6; n++) {
			Open (Element<GUITexture> ("Level" + n), stage + "_" + n);
			if (n < 6)
				typeof (StagesSubController).GetField ("MinLvl_" + n).SetValue (levels, first + n);
		}
		Open (layout.BackButton, "Stages");
	}

	// A level: the ship at the start of the way, an obstacle ahead on it, and the Finish gate across it beyond.
	static void Level (string scene, int number)
	{
		GameObject ship = new GameObject ("Ship");
		ship.AddComponent<Collider> ();
		ucak plane = ship.AddComponent<ucak> ();
		plane.LevelName = scene.Replace ('_', ' ');
		plane.Level = number;
		plane.LevelScore = 1000;
		plane.LevelTime = 30;
		Fill (plane);
		GameObject models = Thing ("Models", ship.transform, Vector3.zero);
		models.AddComponent<Sensor> ();
		Models (models.transform, plane);
		Thing ("Camera", ship.transform, new Vector3 (0, 2, -5)).AddComponent<Sensor_Camera> ();
		Nitro_Fire nitro = ship.AddComponent<Nitro_Fire> ();
		nitro.SpaceShip = ship;
		Fill (nitro);
		MultiTouch pause = ship.AddComponent<MultiTouch> ();
		pause.Pic1 = Element<GUITexture> ("Pause");
		pause.Pic1.pixelInset = new Rect (340, 400, 50, 60);
		pause.Pic2 = Element<GUITexture> ("Play");
		pause.Pic2.pixelInset = new Rect (410, 400, 50, 60);
		Shoot gun = ship.AddComponent<Shoot> ();
		gun.barrelEnd = Thing ("BarrelEnd", ship.transform, new Vector3 (0, 0, 1)).transform;
		GameObject rocket = new GameObject ("Rocket");
		Engine.objects.Remove (rocket);
		gun.rocketPrefab = rocket.AddComponent<Rigidbody> ();
		ship.AddComponent<ReklamBanner> ();
		Thing ("Obstacle", null, new Vector3 (0, 0, 100)).AddComponent<Collider> ().size = new Vector3 (4, 4, 2);
		Thing ("Finish", null, new Vector3 (0, 0, 200)).AddComponent<Collider> ().size = new Vector3 (60, 20, 1);
	}

	static void Result ()
	{
		Platform result = new GameObject ("Platform").AddComponent<Platform> ();
		result.Effect_Win = new GameObject ("Effect_Win");
		result.Effect_Lose = new GameObject ("Effect_Lose");
		Fill (result);
		result.PlayAgain.gameObject.AddComponent<PlayAgain> ();
		result.NextLevel.gameObject.AddComponent<NextLevel> ();
		result.MainMenu.gameObject.AddComponent<Return> ();
		GameObject turntable = new GameObject ("Turntable");
		turntable.AddComponent<Y> ();
		Models (turntable.transform, result, turntable.AddComponent<ShipController> ());
		new GameObject ("FullScreen").AddComponent<FullScreen> ();
	}

	static GameObject Thing (string name, Transform parent, Vector3 at)
	{
		GameObject made = new GameObject (name);
		made.transform.parent = parent;
		made.transform.localPosition = at;
		return made;
	}

	// The four ship models under parent, set into the scripts' fields of their names.
	static void Models (Transform parent, params MonoBehaviour[] scripts)
	{
		foreach (string name in ships) {
			GameObject model = Thing (name, parent, Vector3.zero);
			foreach (MonoBehaviour script in scripts)
				script.GetType ().GetField (name.Replace ('-', '_')).SetValue (script, model);
		}
	}

	static void Open (GUIElement button, string scene)
	{
		button.gameObject.AddComponent<OpenS> ().GoScene = scene;
	}

	// The scene's GUI element of that name, made if the scene has none yet; a new text reads its name.
	static T Element<T> (string name) where T : GUIElement, new ()
	{
		T found = Engine.objects.Where (o => o.name == name).SelectMany (o => o.components.OfType<T> ()).FirstOrDefault ();
		if (found != null)
			return found;
		found = new GameObject (name).AddComponent<T> ();
		if (found is GUIText)
			(found as GUIText).text = name;
		return found;
	}

	// Each GUIText and GUITexture field of the script not set yet gets the element of the field's name.
	static void Fill (MonoBehaviour script)
	{
		foreach (FieldInfo field in script.GetType ().GetFields ())
			if (field.GetValue (script) == null && field.FieldType == typeof (GUIText))
				field.SetValue (script, Element<GUIText> (field.Name));
			else if (field.GetValue (script) == null && field.FieldType == typeof (GUITexture))
				field.SetValue (script, Element<GUITexture> (field.Name));
	}
}
