/*
 * Exercises the ChooseGun scene through the test host. Open starts at Splash, writes the
 * PlayerPrefs of a player past the upgrade tutorial, runs an optional hook, picks the screen
 * through Splash.weaspoINT, loads ChooseGun and returns its script. Tests then press buttons by
 * "Script.Method" name with Play.Click. They read the scene's canvases and texts, the static
 * GUN_IDNEX and ITEM_IDNEX, and PlayerPrefs keys for coins (ELITE_MONEY), gold (ELITE_GOLD),
 * purchases and upgrade steps. Balances and prices are checked right after each click, so the
 * order of clicks and settings within a test matters.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Scene "ChooseGun": weapons, upgrades, items, rewards and popups.
public class ChooseGunTests
{
	// The game started once, the first visit's upgrade tutorial done (it set the primary and
	// secondary guns), and the scene opened at a screen (Splash.weaspoINT).
	static ChooseGun Open(int screen = 1, System.Action before = null)
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("FirstTimeUPgradeDemo", 1);
		PlayerPrefs.SetInt("PRIMARY_GUN", 1);
		PlayerPrefs.SetInt("SECONDARY_GUN", 11);
		// The hook runs after these defaults, so it can override them, and before the load, so the
		// scene's start-up sees its values.
		before?.Invoke();
		Splash.weaspoINT = screen;
		Engine.LoadScene("ChooseGun");
		// A tenth of a second lets the scene's start-up run before anything is pressed.
		Play.Wait(0.1f);
		return Play.Script<ChooseGun>();
	}

	[Fact]
	public void WeaponScreensBrowseGunsAndGoBack()
	{
		// No primary gun saved: the screen opens and names none.
		Open(1, () => PlayerPrefs.SetInt("PRIMARY_GUN", 0));
		Assert.Empty(Engine.Errors);
		// With the defaults, PistolBT shows gun 1 and LBT steps to gun 2, BERETTAS. One RBT step
		// lands among the rifles at 3 to 7 and the snipers at 11 to 15. Each back button climbs
		// one screen, the last one to Splash.
		ChooseGun gun = Open();
		Assert.True(gun.WeaponsCategories.enabled);
		Play.Click("ChooseGun.PistolBT");
		Assert.True(gun.ChoosWeapon.enabled);
		Assert.Equal(1, ChooseGun.GUN_IDNEX);
		Play.Click("ChooseGun.LBT");
		Assert.Equal(2, ChooseGun.GUN_IDNEX);
		Assert.Equal("BERETTAS", gun.GunName[0].text);
		Play.Click("ChooseGun.RifelBT");
		Play.Click("ChooseGun.RBT");
		Assert.InRange(ChooseGun.GUN_IDNEX, 3, 7);
		Play.Click("ChooseGun.SnpBT");
		Assert.InRange(ChooseGun.GUN_IDNEX, 11, 15);
		Play.Click("ChooseGun.CWBBT");
		Assert.True(gun.WeaponsCategories.enabled);
		Play.Click("ChooseGun.WCBBT");
		Assert.True(gun.AfterlvlChoosWeapon.enabled);
		Play.Click("ChooseGun.ALCWBackBT");
		Assert.Equal("Splash", Engine.SceneName);
	}

	[Fact]
	public void BuyAWeaponByMoneyOrGoldAndTooLittleOpensTheShop()
	{
		ChooseGun gun = Open();
		Play.Click("ChooseGun.PistolBT");
		Play.Click("ChooseGun.LBT");
		Assert.True(gun.BuyBTMoney.enabled);
		Assert.Equal("5000", gun.BuyMONEYTXT.text);
		// At one coin short of gun 2's 5000, ALMoney opens and nothing is bought. With exactly
		// 5000 the purchase goes through, leaving 0 and showing EquipBT.
		PlayerPrefs.SetInt("ELITE_MONEY", 4999);
		Play.Click("ChooseGun.BuyWeaponByMoney");
		Assert.True(gun.ALMoney.enabled);
		Assert.Equal(0, PlayerPrefs.GetInt("ZF3D_GUN_2_BUY"));
		Play.Click("ChooseGun.ALCBT");
		PlayerPrefs.SetInt("ELITE_MONEY", 5000);
		Play.Click("ChooseGun.BuyWeaponByMoney");
		Assert.Equal(1, PlayerPrefs.GetInt("ZF3D_GUN_2_BUY"));
		Assert.Equal(0, PlayerPrefs.GetInt("ELITE_MONEY"));
		Assert.True(gun.EquipBT.enabled);

		Play.Click("ChooseGun.SnpBT");
		Play.Click("ChooseGun.RBT");
		int sniper = ChooseGun.GUN_IDNEX;
		// Gold is unset here, so the first gold click opens ALGold; 400 then buys the sniper whose
		// id is read back from GUN_IDNEX.
		Play.Click("ChooseGun.BuyWeaponByGold");
		Assert.True(gun.ALGold.enabled);
		PlayerPrefs.SetInt("ELITE_GOLD", 400);
		Play.Click("ChooseGun.BuyWeaponByGold");
		Assert.Equal(1, PlayerPrefs.GetInt("ZF3D_GUN_" + sniper + "_BUY"));
		Assert.True(PlayerPrefs.GetInt("ELITE_GOLD") < 400);
	}

	[Fact]
	public void EquipAnOwnedGunIntoItsSlot()
	{
		Open();
		// Ownership is written straight to PlayerPrefs. Gun 2 goes to slot 1 and PRIMARY_GUN, and
		// gun 12 goes to slot 2 and SECONDARY_GUN without touching slot 1.
		PlayerPrefs.SetInt("ZF3D_GUN_2_BUY", 1);
		PlayerPrefs.SetInt("ZF3D_GUN_12_BUY", 1);
		ChooseGun.GUN_IDNEX = 2;
		Play.Click("ChooseGun.EquipWeaponBT");
		Assert.Equal(2, PlayerPrefs.GetInt("EquippedGun1"));
		Assert.Equal(2, PlayerPrefs.GetInt("PRIMARY_GUN"));
		ChooseGun.GUN_IDNEX = 12;
		Play.Click("ChooseGun.EquipWeaponBT");
		Assert.Equal(12, PlayerPrefs.GetInt("EquippedGun2"));
		Assert.Equal(12, PlayerPrefs.GetInt("SECONDARY_GUN"));
		Assert.Equal(2, PlayerPrefs.GetInt("EquippedGun1"));
		// A gun not bought is not equipped.
		ChooseGun.GUN_IDNEX = 3;
		Play.Click("ChooseGun.EquipWeaponBT");
		Assert.Equal(2, PlayerPrefs.GetInt("EquippedGun1"));
	}

	[Fact]
	public void UpgradeAGunPartByCoinsOrGems()
	{
		ChooseGun gun = Open();
		PlayerPrefs.SetInt("ELITE_MONEY", 1000);
		Play.Click("ChooseGun.Upgrade_Primary");
		Assert.True(gun.UpgardeWeapon.enabled);
		// Gun 1's first damage step costs 202 coins (factor 1.0) or 2 gems.
		Assert.Equal("202", gun.MoneyPrizeTXT.text);
		Play.Click("ChooseGun.UpgradeGunClickByCoinDelay");
		// 1000 − 202 leaves 798; the first step sets damage to 5 and the part's slot to 1.
		Assert.Equal(798, PlayerPrefs.GetInt("ELITE_MONEY"));
		Assert.Equal(5f, PlayerPrefs.GetFloat("GUN_1_DAMAGE"));
		Assert.Equal(1, PlayerPrefs.GetInt("GUN_1_DAMAGE_SLOT"));

		// No gold is set, so gems open the not-enough prompt, and its yes button opens ALGold; 10
		// gold then pays for the second step.
		Play.Click("ChooseGun.UpgradeGunClickByGems");
		Assert.True(gun.No_EnoughMoneyCan.enabled);
		Play.Click("ChooseGun.NO_ENF_UPG_YES");
		Assert.True(gun.ALGold.enabled);
		PlayerPrefs.SetInt("ELITE_GOLD", 10);
		Play.Click("ChooseGun.UpgradeGunClickByGems");
		Assert.Equal(2, PlayerPrefs.GetInt("GUN_1_DAMAGE_SLOT"));
		Assert.True(PlayerPrefs.GetInt("ELITE_GOLD") < 10);
	}

	[Fact]
	public void TheFifthUpgradeSetsTheStatToItsMax()
	{
		Open();
		// 100000 coins keep money from running out over five clicks.
		PlayerPrefs.SetInt("ELITE_MONEY", 100000);
		Play.Click("ChooseGun.Upgrade_Primary");
		for (int i = 0; i < 5; i++) Play.Click("ChooseGun.UpgradeGunClickByCoinDelay");
		Assert.Equal(5, PlayerPrefs.GetInt("GUN_1_DAMAGE_SLOT"));
		Assert.Equal(PlayerPrefs.GetFloat("GUN_1_DAMAGE_MAX"), PlayerPrefs.GetFloat("GUN_1_DAMAGE"));
	}

	[Fact]
	public void UpgradingTheSecondaryPricesItsOwnPart()
	{
		ChooseGun gun = Open();
		// Gun 1's damage part is at its fourth step (408), the sniper's at its first (202).
		PlayerPrefs.SetInt("GUN_1_DAMAGE_SLOT", 3);
		// GUN_IDNEX starts at the primary's 1 and Upgrade_Secondary moves it to 11. Gun 1's part
		// at slot 3 would be priced at 408, so 403, and 1000 − 403 = 597 left, show that the
		// secondary's own part is priced and charged.
		ChooseGun.GUN_IDNEX = 1;
		PlayerPrefs.SetInt("ELITE_MONEY", 1000);
		Play.Click("ChooseGun.Upgrade_Secondary");
		Assert.Equal(11, ChooseGun.GUN_IDNEX);
		// 202 * (11 / 10 + 0.9), truncated in floats.
		Assert.Equal("403", gun.MoneyPrizeTXT.text);
		Play.Click("ChooseGun.UpgradeGunClickByCoinDelay");
		Assert.Equal(597, PlayerPrefs.GetInt("ELITE_MONEY"));
	}

	[Fact]
	public void BuyAnItemByMoneyOrGold()
	{
		ChooseGun gun = Open();
		Play.Click("ChooseGun.ItemBT");
		Play.Click("ChooseGun.Item_1");
		Assert.Equal("2500", gun.BuyItemMoney.text);
		PlayerPrefs.SetInt("ELITE_MONEY", 3000);
		Play.Click("ChooseGun.ItemsBuyByMoney");
		Assert.Equal(1, PlayerPrefs.GetInt("granade"));
		// Item 1 costs 2500, so 3000 leaves 500 and one grenade, and a second buy then opens
		// ALMoney. Item 3 by gold takes all 20.
		Assert.Equal(500, PlayerPrefs.GetInt("ELITE_MONEY"));
		Play.Click("ChooseGun.ItemsBuyByMoney");
		Assert.True(gun.ALMoney.enabled);
		Play.Click("ChooseGun.Item_3");
		PlayerPrefs.SetInt("ELITE_GOLD", 20);
		Play.Click("ChooseGun.ItemsBuyByGold");
		Assert.Equal(1, PlayerPrefs.GetInt("ammobox"));
		Assert.Equal(0, PlayerPrefs.GetInt("ELITE_GOLD"));
	}

	[Fact]
	public void EquipItemsToThePlaySlotsAndShowTheirOwnPrices()
	{
		ChooseGun gun = Open(0);
		Play.Click("ChooseGun.ItemBT");
		Play.Click("ChooseGun.Item_3");
		Play.Click("ChooseGun.EquipItemCanOpen");
		Assert.True(gun.EquipItemCanvas.enabled);
		Play.Click("ChooseGun.EquipItem_2BT");
		Assert.False(gun.EquipItemCanvas.enabled);
		// Item 3 goes to play slot 2, which closes the equip canvas. Pressing that slot then
		// reselects item 3 with its own text and its 2000 price.
		Assert.Equal(3, PlayerPrefs.GetInt("equippeditem2"));

		Play.Click("ChooseGun.Equip_Item_2");
		Assert.Equal(3, ChooseGun.ITEM_IDNEX);
		Assert.Equal("Stop Reducing Your Ammo", gun.ItemInfoTXT.text);
		Assert.Equal("2000", gun.BuyItemMoney.text);
		PlayerPrefs.SetInt("ELITE_GOLD", 20);
		Play.Click("ChooseGun.ItemsBuyByGold");
		Assert.Equal(1, PlayerPrefs.GetInt("ammobox"));
	}

	[Fact]
	public void StartSpendsEnergyOrAsksForIt()
	{
		Open(0);
		Play.Click("ChooseGun.StartBT");
		Assert.Equal("Loading", Engine.SceneName);
		// ZF3D_HEALTH is 8 after starting; with 1 left the scene stays and ALEnergy opens.
		Assert.Equal(8, PlayerPrefs.GetInt("ZF3D_HEALTH"));

		ChooseGun gun = Open(0);
		PlayerPrefs.SetInt("ZF3D_HEALTH", 1);
		Play.Click("ChooseGun.StartBT");
		Assert.Equal("ChooseGun", Engine.SceneName);
		Assert.True(gun.ALEnergy.enabled);
	}

	[Fact]
	public void AWeakGunGetsTheDifficultyPrompt()
	{
		// Mission 1 with CHK_CompleteLevel 70, set before the load, leaves Warn_Gun1 and Warn_Gun2
		// non-zero, so StartBT opens the difficulty canvas.
		ChooseGun gun = Open(0, () => { PlayerPrefs.SetInt("Mission", 1); PlayerPrefs.SetInt("CHK_CompleteLevel", 70); });
		Assert.NotEqual(0, PlayerPrefs.GetInt("Warn_Gun1"));
		Assert.NotEqual(0, PlayerPrefs.GetInt("Warn_Gun2"));
		Play.Click("ChooseGun.StartBT");
		Assert.True(gun.DifficultiCan.enabled);
		Play.Click("ChooseGun.Diffi_UpgradeGun");
		Assert.True(gun.UpgardeWeapon.enabled);
		Play.Click("ChooseGun.Diffi_Keep_Go_Click");
		Assert.Equal("Loading", Engine.SceneName);
	}

	[Fact]
	public void UpgradeTutorialFollowsItsSteps()
	{
		Play.Open("Splash");
		// Without Open's presets FirstTimeUPgradeDemo is unset, so the tutorial shows only Task1,
		// with gun 7 selected.
		Splash.weaspoINT = 0;
		Engine.LoadScene("ChooseGun");
		Play.Wait(0.1f);
		Assert.Equal(new[] { "Task1" }, Play.On(Play.Script<Upgrade_Demo>()));
		Assert.Equal(7, ChooseGun.GUN_IDNEX);
		// Back to the menu and in again: the screen's Start restarts the tutorial before the button.
		Play.Click("ChooseGun.ALCWBackBT");
		Play.Click("MissionAndLevel_Select.Mission_1");
		Play.Click("Upgrade_Demo.Task1_Click");
		Play.Wait(0.1f);
		Upgrade_Demo demo = Play.Script<Upgrade_Demo>();
		Assert.True(demo.Task2.activeSelf);
		Play.Click("ChooseGun.SplashUpgradeBT");
		Play.Wait(0.1f);
		// The upgrade button moves UPG_DemoTask to 2; one coin upgrade each on muzzle, clip and
		// bullet brings it to 8.
		Assert.Equal(2, PlayerPrefs.GetInt("UPG_DemoTask"));
		Assert.True(demo.Task3.activeSelf);
		PlayerPrefs.SetInt("ELITE_MONEY", 100000);
		foreach (string part in new[] { "U_MuzzleBT", "U_ClipBT", "U_BulletBT" })
		{
			Play.Click("ChooseGun." + part);
			Play.Wait(0.1f);
			Play.Click("ChooseGun.UpgradeGunClickByCoinDelay");
		}
		Assert.Equal(8, PlayerPrefs.GetInt("UPG_DemoTask"));
		Play.Click("ChooseGun.UWBBT");
		Play.Click("ChooseGun.StartBT");
		// After StartBT sets FirstTimeUPgradeDemo, a reload must show no task and no GunSeletedBTN
		// active.
		Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeUPgradeDemo"));
		Engine.LoadScene("ChooseGun");
		Play.Wait(0.1f);
		demo = Play.Script<Upgrade_Demo>();
		Assert.Empty(Play.On(demo));
		Assert.DoesNotContain(demo.GunSeletedBTN, b => b.activeSelf);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheSaleAfterALevelClosesOnNo()
	{
		ChooseGun gun = Open(0, () => { PlayerPrefs.SetInt("Open_SaleAlert", 1); PlayerPrefs.SetInt("Mission", 2); });
		Assert.True(gun.Gun_SaleCanvas.enabled);
		Play.Click("GunSale_Alert.NO_Click");
		Assert.False(gun.Gun_SaleCanvas.enabled);
	}

	[Fact]
	public void MissionGoalAndCardRewardAreShown()
	{
		Open(0, () => { PlayerPrefs.SetInt("Mission", 2); PlayerPrefs.SetInt("Mission_2_CHK", 12); });
		Levels_Text level = Play.Script<Levels_Text>();
		// Mission_2_CHK 12 becomes CurrentLevel 12 on load. The +350 reward text appears only
		// after a second, and the card shown is Give_Card at CurrentCardReward.
		Assert.Equal(12, PlayerPrefs.GetInt("CurrentLevel"));
		Assert.Equal("Your Target", level.Level.text);
		Assert.Equal("Level Time : 02:00", level.Level_Text[1].text);
		Play.Wait(1f);
		Assert.Equal("+350", level.Level_Text[3].text);
		Assert.Same(level.Give_Card[PlayerPrefs.GetInt("CurrentCardReward")], level.Card.texture);
	}

	[Fact]
	public void DailyRewardPaysTheDaysSlotOncePerDay()
	{
		Open(0);
		// Day 2 before day 1 pays nothing. Day 1 pays 200 and sets daily_increase_value to 2, yet
		// day 2 clicked again pays nothing more.
		Play.Click("daily_reward.day2");
		Assert.Equal(0, PlayerPrefs.GetInt("ELITE_MONEY"));
		Play.Click("daily_reward.day1");
		Assert.Equal(200, PlayerPrefs.GetInt("ELITE_MONEY"));
		Assert.Equal(2, PlayerPrefs.GetInt("daily_increase_value"));
		Play.Click("daily_reward.day2");
		Assert.Equal(200, PlayerPrefs.GetInt("ELITE_MONEY"));
		Play.Click("ChooseGun.ALDRBT");
		Assert.True(Play.Script<ChooseGun>().DR.enabled);
	}

	[Fact]
	public void DailyChallengeFillsThenPaysOnce()
	{
		Open(0);
		PlayerPrefs.SetInt("CompleteMission", 1);
		Daily_Challanges daily = Play.Script<Daily_Challanges>();
		// The bar fills over time: at 1 s the receive button is hidden, and by 2.5 s the bar reads
		// 1/1 and the button shows. Receiving pays 50 once.
		Play.Wait(1f);
		Assert.False(daily.Daily_ReceiveBTN[0].activeSelf);
		Play.Wait(1.5f);
		Assert.Equal("1/1", daily.Daily_BarTEXT[0].text);
		Assert.True(daily.Daily_ReceiveBTN[0].activeSelf);
		Play.Click("Daily_Challanges.Receive_Click1");
		Assert.Equal(50, PlayerPrefs.GetInt("ELITE_MONEY"));
		Assert.False(daily.Daily_ReceiveBTN[0].activeSelf);
		Assert.True(daily.Daily_CompleteIMG[0].activeSelf);
	}

	[Fact]
	public void AchievementFillsThenPaysOnce()
	{
		Open(0);
		PlayerPrefs.SetInt("AHI_CompleteTutorial", 1);
		Achivement_Cal ach = Play.Script<Achivement_Cal>();
		// After 2.5 s the button is clickable; receiving pays 150, disables it and swaps its
		// texture for CompLeteBTN_IMG.
		Play.Wait(2.5f);
		Assert.True(ach.Achi_ReceiveBTN[0].interactable);
		Play.Click("Achivement_Cal.Receive_Click1");
		Assert.Equal(150, PlayerPrefs.GetInt("ELITE_MONEY"));
		Assert.False(ach.Achi_ReceiveBTN[0].interactable);
		Assert.Same(ach.CompLeteBTN_IMG, ach.Achi_ReceiveBTN[0].GetComponent<RawImage>().texture);
	}

	[Fact]
	public void FourCardsExchangeForARisingPrice()
	{
		Open(0);
		PlayCard_Collection cards = Play.Script<PlayCard_Collection>();
		// Five of card 0 show "x 5" with the exchange button on; one exchange pays 200, raises the
		// price to 250 and hides the button.
		PlayerPrefs.SetInt("Card_0", 5);
		Play.Wait(0.1f);
		Assert.Equal("x 5", cards.Card_TXT[0].text);
		Assert.True(cards.ExchangeBTN[0].activeSelf);
		Play.Click("PlayCard_Collection.Card_1_Click");
		Assert.Equal(200, PlayerPrefs.GetInt("ELITE_MONEY"));
		Assert.Equal(250, PlayerPrefs.GetInt("Card_0_Price"));
		Assert.False(cards.ExchangeBTN[0].activeSelf);
	}

	[Fact]
	public void RateUsAndThePopupsOpenAndClose()
	{
		ChooseGun gun = Open(0);
		// The click opens the URL held by the SOUND object's SoundManager and records
		// RateUS_Click_Done; ALCBT closes ALMoney and ACH together.
		Play.Find("SOUND").GetComponent<SoundManager>().RateURL = "market://details";
		Play.Click("ChooseGun.RateUS_BTN_Click");
		Assert.Equal("market://details", Application.LastOpenedURL);
		Assert.Equal(1, PlayerPrefs.GetInt("RateUS_Click_Done"));
		Play.Click("ChooseGun.ALAMBT");
		Play.Click("ChooseGun.ACBT");
		Assert.True(gun.ALMoney.enabled && gun.ACH.enabled);
		Play.Click("ChooseGun.ALCBT");
		Assert.False(gun.ALMoney.enabled || gun.ACH.enabled);
		Play.Click("ChooseGun.AL_Purchased_Open");
		Assert.True(gun.Already_Purchased.enabled);
		Play.Click("ChooseGun.AL_Purchased_OK");
		Assert.False(gun.Already_Purchased.enabled);
	}
}
