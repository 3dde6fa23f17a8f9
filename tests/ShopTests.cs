/*
 * Drives the Shop's carousel and buttons, checking what shows for owned and unowned ships and what
 * buying and equipping save.
 */
using UnityEngine;
using Xunit;

public class ShopTests : Play
{
	[Fact]
	public void TheShopOpensOnBaZeAndMainMenuGoesBack ()
	{
		Open ("UserCash\t500");
		string shop = Host.Do ("tap Shop");
		Assert.StartsWith ("Shop\n", shop);
		Assert.Contains ("UserCashText: \"500\"", shop);
		foreach (string shown in new[] { "ButtonLeft [", "ButtonRight [", "Main Menu [", "BaZe [", "Speed_Baze [", "Sens_Baze [" })
			Assert.Contains (shown, shop);
		Assert.DoesNotContain ("Equip", shop);
		// Opening the shop marks BaZe as owned even when nothing was saved.
		Assert.Equal ("True", PlayerPrefs.GetString ("BaZeEnable"));
		Assert.StartsWith ("Menu\n", Host.Do ("tap Main Menu"));
	}

	[Fact]
	public void TurningTheCarouselShowsTheShipInFrontWithBuyOrEquip ()
	{
		Open ("D-BalanceEnable\tTrue");
		Host.Do ("tap Shop");
		// One right turn brings Wizz to the front. It is not owned, so its buy button shows.
		string wizz = Host.Do ("tap ButtonRight");
		Assert.Contains ("Wizz [", wizz);
		Assert.Contains ("Speed_Wizz [", wizz);
		Assert.Contains ("Buy_30 [", wizz);
		string balance = Host.Do ("tap ButtonRight");
		Assert.Contains ("D_Balance [", balance);
		Assert.Contains ("Equip [", balance);
		Assert.DoesNotContain ("Buy_", balance);
		Host.Do ("tap ButtonLeft");
		Host.Do ("tap ButtonLeft");
		// From D-Balance, three left turns pass Wizz and BaZe and wrap round to Buff-Elo.
		string buff = Host.Do ("tap ButtonLeft");
		Assert.Contains ("Buff_Elo [", buff);
		Assert.Contains ("Buy_50 [", buff);
		Assert.DoesNotContain ("Wizz [", buff);
	}

	[Fact]
	public void BuyingTakesThePriceMarksTheShipOwnedAndEquipsIt ()
	{
		Open ("UserCash\t40000");
		Host.Do ("tap Shop");
		Host.Do ("tap ButtonRight");
		string bought = Host.Do ("tap Buy_30");
		// The cash falls from 40000 to 10000, a price of 30000.
		Assert.Contains ("UserCashText: \"10000\"", bought);
		Assert.DoesNotContain ("Buy_30", bought);
		Assert.Equal ("True", PlayerPrefs.GetString ("WizzEnable"));
		Assert.Equal ("Wizz", PlayerPrefs.GetString ("ActiveShip"));
		// Buying writes the ship both under ActiveShip and under "Active Ship", the key the Menu
		// test saves.
		Assert.Equal ("Wizz", PlayerPrefs.GetString ("Active Ship"));
	}

	[Fact]
	public void BuyingWithTooLittleCashChangesNothing ()
	{
		Open ("UserCash\t9000");
		Host.Do ("tap Shop");
		Host.Do ("tap ButtonRight");
		Host.Do ("tap ButtonRight");
		// Cash of 9000 is too little for D-Balance, so the purchase must leave every value as it
		// was.
		string shop = Host.Do ("tap Buy_10");
		Assert.Contains ("UserCashText: \"9000\"", shop);
		Assert.Contains ("Buy_10 [", shop);
		Assert.Equal ("", PlayerPrefs.GetString ("D-BalanceEnable"));
		Assert.Equal ("BaZe", PlayerPrefs.GetString ("ActiveShip"));
		// ActiveShip holds BaZe after the shop opens, while "Active Ship" stays unset.
		Assert.Equal ("", PlayerPrefs.GetString ("Active Ship"));
	}

	[Fact]
	public void EquippingAnOwnedShipShowsItOnTheMenu ()
	{
		Open ("Buff-EloEnable\tTrue");
		Host.Do ("tap Shop");
		// A single left turn from BaZe brings Buff-Elo to the front.
		Host.Do ("tap ButtonLeft");
		Host.Do ("tap Equip");
		Assert.Equal ("Buff-Elo", PlayerPrefs.GetString ("ActiveShip"));
		string menu = Host.Do ("tap Main Menu");
		Assert.Contains ("Buff-Elo at", menu);
		Assert.DoesNotContain ("BaZe at", menu);
	}
}
