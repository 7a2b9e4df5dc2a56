/*
 * Drives the menu, weapon-choice and loading scenes as a player would, through Play. Each test
 * opens Splash with the engine and PlayerPrefs reset, then sets the keys it needs after that
 * reset. It presses buttons named as script and method, lets time pass, and checks stored
 * PlayerPrefs, the current scene, and the canvases, images or texts that the scripts' fields hold.
 * Store buttons are checked by the request they leave in InAppRequest.LastRequest.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Scene "Splash", the main menu, and scene "Loading".
public class MenuTests
{
	[Fact]
	public void FirstStartOpensTheMenuAndSeedsStartingValues()
	{
		// No wait follows Open, so the starting values below must already be written by the time
		// the scene has loaded and run its first frame.
		Play.Open("Splash");
		Assert.Equal("Splash", Engine.SceneName);
		Assert.Equal(10, PlayerPrefs.GetInt("ZF3D_HEALTH"));
		Assert.Equal(1, PlayerPrefs.GetInt("ZF3D_GUN_1_BUY"));
		Assert.Equal(1, PlayerPrefs.GetInt("ZF3D_GUN_11_BUY"));
		// Only guns 1 and 11 start owned, and they are also the two equipped guns.
		Assert.Equal(0, PlayerPrefs.GetInt("ZF3D_GUN_2_BUY"));
		Assert.Equal(1, PlayerPrefs.GetInt("EquippedGun1"));
		Assert.Equal(11, PlayerPrefs.GetInt("EquippedGun2"));
		// Gun 1's damage starts at its table's first step (2.5) and reaches 2.5 + 2.5 + 3.5 + 4.5 + 5.5.
		Assert.Equal(2.5f, PlayerPrefs.GetFloat("GUN_1_DAMAGE"));
		Assert.Equal(18.5f, PlayerPrefs.GetFloat("GUN_1_DAMAGE_MAX"));
		Assert.True(PlayerPrefs.GetFloat("GUN_3_RELOAD_MAX") > 0);
		Assert.Equal(5f, PlayerPrefs.GetFloat("SENSITIVITY"));

		// The first mission reaches its map at level 1, with its goals and its first wave.
		Play.Click("MissionAndLevel_Select.Mission_1");
		Play.Click("ChooseGun.StartBT");
		Play.Wait(10);
		Assert.Equal(1, PlayerPrefs.GetInt("CurrentLevel"));
		Assert.Equal("Level Time : 03:00", Play.Script<Levels_Text>().Level_Text[1].text);
		Assert.True(Play.Script<spawn_enemy>().subpoint_1[0].activeSelf);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void SeedingRunsOnceAndKeepsWhatThePlayerHas()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("ZF3D_HEALTH", 3);
		// LoadScene, unlike Open, keeps PlayerPrefs, so the second seeding pass meets stored data
		// and must leave the lowered energy of 3 alone.
		Engine.LoadScene("Splash");
		Play.Wait(0.1f);
		Assert.Equal(3, PlayerPrefs.GetInt("ZF3D_HEALTH"));
	}

	[Fact]
	public void MissionAndLevelButtonsSetTheLevelAndOpenTheWeapons()
	{
		Play.Open("Splash");
		// When Mission 1 is pressed, the stored completion mark becomes the current level: 4 here
		// gives CurrentLevel 4.
		PlayerPrefs.SetInt("CHK_CompleteLevel", 4);
		Play.Click("MissionAndLevel_Select.Mission_1");
		Assert.Equal("ChooseGun", Engine.SceneName);
		Assert.Equal(1, PlayerPrefs.GetInt("Mission"));
		Assert.Equal(4, PlayerPrefs.GetInt("CurrentLevel"));

		PlayerPrefs.SetInt("Mission", 3);
		Play.Open("Splash");
		// Open clears PlayerPrefs, so only this second setting reaches the Level_4 button.
		PlayerPrefs.SetInt("Mission", 3);
		Play.Click("MissionAndLevel_Select.Level_4");
		// Level numbers run on from the mission: mission 3 with button 4 gives (3 - 1) * 10 + 4 =
		// 24.
		Assert.Equal(24, PlayerPrefs.GetInt("CurrentLevel"));
	}

	[Fact]
	public void EachLevelShowsItsStars()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("Mission", 2);
		PlayerPrefs.SetInt("13_STAR", 3);
		Play.Wait(0.1f);
		GiveStar stars = Play.Script<GiveStar>();
		// Level 3 of mission 2 is key 13_STAR and image Stars[2], and its 3 stars pick
		// Give_star[3]. Level 4 has no stored stars and shows Give_star[0].
		Assert.Same(stars.Give_star[3], stars.Stars[2].texture);
		Assert.Same(stars.Give_star[0], stars.Stars[3].texture);
	}

	[Fact]
	public void RandomMapReachesEveryMissionUpToUrbanCity()
	{
		var maps = new System.Collections.Generic.HashSet<string>();
		// The random mission button is pressed up to 200 times, stopping once urban city has been
		// reached.
		for (int i = 0; i < 200 && !maps.Contains("urban city"); i++)
		{
			Play.Open("Splash");
			Play.Click("MissionAndLevel_Select.DM");
			maps.Add(Engine.SceneName);
			int mission = PlayerPrefs.GetInt("Mission");
			// A random level stays inside its mission and short of the tenth level: mission 2
			// allows 11 to 19.
			Assert.InRange(PlayerPrefs.GetInt("CurrentLevel"), (mission - 1) * 10 + 1, mission * 10 - 1);
		}
		Assert.Contains("urban city", maps);
		Assert.Equal(8, PlayerPrefs.GetInt("city"));
	}

	[Fact]
	public void LoadingCountsDownAndOpensTheCityOfTheLevel()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("CurrentLevel", 15);
		Engine.LoadScene("Loading");
		Play.Wait(1f);
		Assert.Equal("Loading", Engine.SceneName);
		LoadingCanvas loading = Play.Script<LoadingCanvas>();
		// One second in, the bar is near halfway; two seconds later the map for level 15 has
		// opened.
		Assert.InRange(loading.LevelSCR.fillAmount, 0.3f, 0.7f);
		Play.Wait(2f);
		Assert.Equal("damaged city", Engine.SceneName);
		Assert.Equal(2, PlayerPrefs.GetInt("city"));
	}

	[Fact]
	public void EnergyShowsAndRefillsByGold()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("ZF3D_HEALTH", 4);
		Play.Wait(0.1f);
		EnergyBar bar = Play.Script<EnergyBar>();
		Assert.True(bar.energybar[3].activeSelf);
		Assert.False(bar.energybar[4].activeSelf);

		PlayerPrefs.SetInt("ELITE_GOLD", 15);
		Play.Click("Refill_Energy_Alert.EnergyPlusClick");
		Assert.Equal(10, PlayerPrefs.GetInt("ZF3D_HEALTH"));
		// A refill costs 10 gold and fills energy to 10, so 15 gold leaves 5.
		Assert.Equal(5, PlayerPrefs.GetInt("ELITE_GOLD"));
	}

	[Fact]
	public void EnergyWithTooLittleGoldOpensTheGoldShop()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("ZF3D_HEALTH", 4);
		PlayerPrefs.SetInt("ELITE_GOLD", 9);
		Play.Click("Refill_Energy_Alert.EnergyPlusClick");
		// 9 gold is one short of the refill price, so energy stays at 4 and the gold alert opens
		// instead.
		Assert.Equal(4, PlayerPrefs.GetInt("ZF3D_HEALTH"));
		Assert.True(Play.Shown(Play.Script<Splash>(), "ALGold"));
		Play.Click("Splash.ALCBT");
		Assert.False(Play.Shown(Play.Script<Splash>(), "ALGold"));
	}

	[Fact]
	public void EnergyByFoodOpensTheFoodItem()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("ZF3D_HEALTH", 2);
		Play.Click("Refill_Energy_Alert.EatSomeFood_Click");
		Play.Wait(0.1f);
		Assert.Equal("ChooseGun", Engine.SceneName);
		// The canned tuna gives 3 energy, the canned chicken fills it.
		Assert.Equal(5, ChooseGun.ITEM_IDNEX);
		Assert.Equal(0, PlayerPrefs.GetInt("EatSome_Food"));
		PlayerPrefs.SetInt("ELITE_MONEY", 500);
		Play.Click("ChooseGun.ItemsBuyByMoney");
		Assert.Equal(5, PlayerPrefs.GetInt("ZF3D_HEALTH"));
		// The tuna costs 300 money (500 down to 200) and raises energy from 2 to 5.
		Assert.Equal(200, PlayerPrefs.GetInt("ELITE_MONEY"));
		PlayerPrefs.SetInt("ELITE_GOLD", 10);
		Play.Click("ChooseGun.Item_7");
		Play.Click("ChooseGun.ItemsBuyByGold");
		Assert.Equal(10, PlayerPrefs.GetInt("ZF3D_HEALTH"));
	}

	[Fact]
	public void FreeEnergyOfflineShowsTheNoInternetNotice()
	{
		Play.Open("Splash");
		Play.Click("Refill_Energy_Alert.FreeEnergy_Click");
		Play.Wait(0.1f);
		Assert.True(Play.Shown(Play.Script<Splash>(), "No_Intrnet"));
		Play.Click("Splash.AfterSomeTime_and_NOInternet_OK_BTN");
		Assert.False(Play.Shown(Play.Script<Splash>(), "No_Intrnet"));
		// After the notice is closed, the free-energy button stays off and is on again ten seconds
		// later, while energy remains at its seeded 10.
		Assert.False(Play.Script<Refill_Energy_Alert>().FreeBTN.interactable);
		Play.Wait(10f);
		Assert.True(Play.Script<Refill_Energy_Alert>().FreeBTN.interactable);
		Assert.Equal(10, PlayerPrefs.GetInt("ZF3D_HEALTH"));
	}

	[Fact]
	public void ShopReachesTheStoreWhichCreditsNothing()
	{
		Play.Open("Splash");
		Play.Click("CallInAppClick.Gold_bt3");
		Assert.Equal("Buy_170_Gold", InAppRequest.LastRequest);
		Play.Click("CallInAppClick.pkg_bt2_4Doller");
		Assert.Equal("Buy_4Dollar_Pkg", InAppRequest.LastRequest);
		Assert.Equal(0, PlayerPrefs.GetInt("ELITE_GOLD"));
		Assert.Equal(0, PlayerPrefs.GetInt("FirstTime_PKG2"));
	}

	[Fact]
	public void ABoughtPackShowsAlreadyPurchased()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("FirstTime_PKG1", 1);
		InAppRequest.LastRequest = null;
		Play.Click("CallInAppClick.pkg_bt1_1Doller");
		Assert.True(Play.Shown(Play.Script<Splash>(), "Already_Purchased"));
		// LastRequest is cleared beforehand, so its staying null shows that a bought pack sends no
		// request.
		Assert.Null(InAppRequest.LastRequest);
		Play.Click("Splash.AL_Purchased_OK");
		Assert.False(Play.Shown(Play.Script<Splash>(), "Already_Purchased"));
	}

	[Fact]
	public void FreeGoldOfflineShowsTheNoInternetNotice()
	{
		Play.Open("Splash");
		Play.Click("CallInAppClick.FreeGold_Click");
		Play.Wait(0.1f);
		// The free gold button stores 3 in CheckRewardVideo before the offline notice shows, and
		// no gold is added.
		Assert.Equal(3, PlayerPrefs.GetInt("CheckRewardVideo"));
		Assert.True(Play.Shown(Play.Script<Splash>(), "No_Intrnet"));
		Assert.Equal(0, PlayerPrefs.GetInt("ELITE_GOLD"));
	}

	[Fact]
	public void RewardVideoPopupShowsItsOfferAndOfflineTheNotice()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("CheckRewardVideo", 2);
		Play.Wait(0.1f);
		WatchRewrdVideo_Alert video = Play.Script<WatchRewrdVideo_Alert>();
		// CheckRewardVideo 2 picks IMG_2 as the popup's background.
		Assert.Same(video.IMG_2, video.BG.texture);
		Play.Click("WatchRewrdVideo_Alert.Watch_Click");
		Play.Wait(0.1f);
		Assert.True(Play.Shown(Play.Script<Splash>(), "No_Intrnet"));
		Play.Click("WatchRewrdVideo_Alert.Close_Click");
		Assert.False(video.WatchRewardCan.enabled);
	}

	[Fact]
	public void GunSaleOpensTheSoldGun()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("GunSale_Click", 2);
		PlayerPrefs.SetInt("FirstTimeUPgradeDemo", 1);
		Play.Click("GunSale_Alert.Yes_Click");
		Play.Wait(0.1f);
		Assert.Equal("ChooseGun", Engine.SceneName);
		// GunSale_Click 2 opens ChooseGun on gun index 14, and the sale mark is cleared to 0.
		Assert.Equal(14, ChooseGun.GUN_IDNEX);
		Assert.Equal(0, PlayerPrefs.GetInt("WEAPON_SALE"));
	}

	[Fact]
	public void MoneyAndGoldAreShown()
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("ELITE_MONEY", 1234);
		PlayerPrefs.SetInt("ELITE_GOLD", 56);
		Play.Wait(0.1f);
		Assert.Equal("1234", Play.Text(Play.Script<Gold_Money_Current>(), "TotalMoneyTXT"));
		Assert.Equal("56", Play.Text(Play.Script<Gold_Money_Current>(), "TotalGoldTXT"));
	}
}
