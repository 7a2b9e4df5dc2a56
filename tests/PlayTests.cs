/*
 * Plays the maps as Map.Open leaves them, then places test-built enemies and pooled bullets on the
 * camera's line. Each test checks health, ammo text, prefs, shown canvases and time scale after
 * simulated time. The camera starts at the origin facing +z, so an enemy at (0, 0, z) stands in
 * its aim, and the arrow keys turn it 50 degrees a second. Static fields such as
 * Board_sc.remainkilled and the RUN_bullet_New flags outlive a scene, so tests set them just
 * before the action they steer.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// A map: aim, fire, hits, items, the timer and the level's end.
public class PlayTests
{
	[Fact]
	public void TimerCountsDownAndStoresTheTimeLeft()
	{
		Map.Open("urban city", 8, 71);
		Play.Wait(2f);
		// Two seconds in, 297 seconds remain, shown as hours, minutes and seconds, and the elapsed
		// 2 is stored alongside.
		Assert.Equal(297, PlayerPrefs.GetInt("Remain_Time"));
		Assert.Equal("00:04:57", Play.Text(Play.Script<Timer_PlayArea>(), "Timer"));
		Assert.Equal(2, PlayerPrefs.GetInt("Current_Time"));
	}

	[Fact]
	public void TimeOutEndsTheLevelAsALoss()
	{
		Map.Open("urban city", 8, 71);
		// 304 seconds runs past the limit: the remaining time stops at 0, the loss is flagged and
		// play is paused.
		Play.Wait(304f);
		Assert.Empty(Engine.Errors);
		Assert.Equal(0, PlayerPrefs.GetInt("Remain_Time"));
		Assert.Equal(1, PlayerPrefs.GetInt("level_comp_fail"));
		Assert.True(Play.Shown(Play.Script<Board_sc>(), "levelfailed"));
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void KeysTurnTheCameraLessWhenZoomed()
	{
		Map.Open("boat map night", 1, 1);
		Transform cam = Play.Find("Main Camera").transform;
		Input.SetKey("right", true);
		Play.Wait(0.2f);
		// 0.2 seconds of the right key turns 10 degrees, which is 50 degrees a second.
		Assert.InRange(cam.eulerAngles.y, 9.9f, 10.1f);
		Play.Script<SliderZoom>().SliderValueChange(15f);
		Play.Wait(0.2f);
		Input.SetKey("right", false);
		Assert.Equal(15f, cam.GetComponent<Camera>().fieldOfView);
		// With the view zoomed to 15 degrees, the same 0.2 seconds adds only 1 degree, a tenth of
		// the rate.
		Assert.InRange(cam.eulerAngles.y, 10.9f, 11.1f);
		// A drag over the fire button's corner turns nothing; one mid-screen turns the view.
		Input.touches.Add(new Touch { position = new Vector2(1200, 100), deltaPosition = new Vector2(100, 0), phase = TouchPhase.Moved });
		Play.Wait(0.2f);
		Assert.InRange(cam.eulerAngles.y, 10.9f, 11.1f);
		Input.touches[0] = new Touch { position = new Vector2(640, 360), deltaPosition = new Vector2(100, 0), phase = TouchPhase.Moved };
		Play.Wait(0.2f);
		Assert.True(cam.eulerAngles.y > 20f);
	}

	[Fact]
	public void SniperScopeShowsOnlyWhileZoomed()
	{
		Map.Open("boat map night", 1, 1);
		// Gun 11 is set after Map.Open, and the wait lets the zoom script see it and show its zoom
		// button.
		PlayerPrefs.SetInt("PRIMARY_GUN", 11);
		Zoom_sc zoom = Play.Script<Zoom_sc>();
		Play.Wait(0.1f);
		Assert.True(zoom.Zoombt.activeSelf);
		Assert.False(zoom.ScopeCanvas.activeSelf);
		zoom.sld.value = 20f;
		Play.Script<SliderZoom>().SliderValueChange(20f);
		Play.Wait(0.1f);
		Assert.True(zoom.ScopeCanvas.activeSelf);
		Assert.False(zoom.Guns[0].activeSelf);
	}

	[Fact]
	public void CrosshairTurnsRedOnATarget()
	{
		Map.Open("boat map night", 1, 1);
		RawImage cross = Play.Find("ScopeSmall").GetComponent<RawImage>();
		var wall = new GameObject("wall");
		wall.transform.position = new Vector3(0, 0, 5);
		wall.AddComponent<BoxCollider>();
		Play.Wait(0.1f);
		Assert.Equal(Color.white, cross.color);
		Map.Enemy(new Vector3(0, 0, 3));
		Play.Wait(0.1f);
		// An enemy at z 3 stands before the wall, which has no enemy on it. The enemy turns the
		// crosshair red, and this also sets the first tutorial step.
		Assert.Equal(Color.red, cross.color);
		Assert.Equal(1, PlayerPrefs.GetInt("DemoTask"));
		// The small scope turned off: aiming goes on without it.
		cross.gameObject.SetActive(false);
		Play.Wait(0.1f);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void ABulletOnABodyPartDamagesItsEnemy()
	{
		Map.Open("boat map night", 1, 1);
		Enemy_Health enemy = Map.Enemy(new Vector3(0, 0, 10));
		Transform bullet = Map.Bullet();
		Play.Wait(0.1f);
		Assert.Equal(600f, enemy.health1);
		// The bullet starts at the origin and flies along +z into the enemy 10 units ahead.
		Object.Instantiate(bullet, Vector3.zero, Quaternion.identity);
		Play.Wait(0.5f);
		// Gun 1's power: 2.5 * 5 - 5 + 0.2 * 10 + 3 + 5 + 0.1 * 0.9 + 3 / 2 = 19.
		Assert.Equal(581f, enemy.health1);
	}
}

public class FireTests
{
	static string Ammo() { return Play.Text(Play.Script<RUN_bullet_New>(), "BuletTXT"); }
	/// <summary>
	/// Counts only active clones, so a bullet that was turned off after its hit and kept for reuse
	/// is not counted.
	/// </summary>
	static int Bullets(Transform prefab)
	{
		int n = 0;
		foreach (GameObject g in Engine.Objects()) if (g.name == prefab.name + "(Clone)" && g.activeSelf) n++;
		return n;
	}

	[Fact]
	public void APressFiresSpendsAmmoAndReloadsAnEmptyClip()
	{
		Map.Open("boat map night", 1, 1);
		Transform bullet = Map.Bullet();
		RUN_bullet_New gun = Play.Script<RUN_bullet_New>();
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Wait(0.1f);
		// The clip holds 3 and the press fires at once: one bullet goes out and 2/3 is left.
		Assert.Equal("2/3", Ammo());
		Assert.Equal(1, Bullets(bullet));
		// Gun 1 fires 0.2 times a second: one shot each 5 seconds while held.
		Play.Wait(10f);
		Assert.Equal("0/3", Ammo());
		Play.Wait(5f);
		Assert.False(gun.fire_bt.interactable);
		// With the clip empty, the fire button is off and start_firing is 0; two seconds later the
		// reload has filled the clip.
		Assert.Equal(0, PlayerPrefs.GetInt("start_firing"));
		Play.Wait(2f);
		Assert.True(gun.fire_bt.interactable);
		Assert.Equal("3/3", Ammo());
		// The press after a reload arms the gun again; the next shot fires a bullet.
		Play.Wait(5f);
		Assert.Equal(1, PlayerPrefs.GetInt("camera_fire_delay"));
		Play.Wait(5f);
		Play.Click("RUN_bullet_New.Onpointerup");
		// The shot after the reload spends one round from the refilled clip, leaving 2/3.
		Assert.Equal("2/3", Ammo());
	}

	[Fact]
	public void AShotGoesWhereTheCameraAims()
	{
		Map.Open("boat map night", 1, 1);
		Enemy_Health enemy = Map.Enemy(new Vector3(10, 0, 0));
		Map.Bullet();
		Input.SetKey("right", true);
		// 1.8 seconds at 50 degrees a second turns 90 degrees, to face the enemy at (10, 0, 0).
		Play.Wait(1.8f);
		Input.SetKey("right", false);
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Wait(0.5f);
		Assert.Equal(581f, enemy.health1);
		// The pool fires the same bullet again, now from the muzzle towards the enemy ahead.
		Enemy_Health ahead = Map.Enemy(new Vector3(0, 0, 10));
		Play.Click("RUN_bullet_New.Onpointerup");
		Input.SetKey("left", true);
		Play.Wait(1.8f);
		Input.SetKey("left", false);
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Wait(3f);
		// Turning back left by 90 degrees aims at the second enemy, which takes the one hit; the
		// first enemy takes no more.
		Assert.Equal(581f, ahead.health1);
		Assert.Equal(581f, enemy.health1);
	}

	[Fact]
	public void AShotgunShotKicksTheCamera()
	{
		Map.Open("boat map night", 1, 1);
		PlayerPrefs.SetInt("PRIMARY_GUN", 8);
		Map.Bullet();
		Transform cam = Play.Find("Main Camera").transform;
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Wait(0.05f);
		Play.Click("RUN_bullet_New.Onpointerup");
		Assert.Equal("0/1", Ammo());
		// Euler angles wrap, so a small upward kick of 0.1 to 1 degree reads as 359 to 359.9.
		Assert.InRange(cam.eulerAngles.x, 359f, 359.9f);
		// The kick passes: the aim is back where it was.
		Play.Wait(0.2f);
		Assert.InRange(cam.eulerAngles.x, -0.01f, 0.01f);
	}

	[Fact]
	public void ABulletIsTurnedOffOnItsHitAndFiredAgain()
	{
		Map.Open("boat map night", 1, 1);
		Enemy_Health enemy = Map.Enemy(new Vector3(0, 0, 10));
		Transform bullet = Map.Bullet();
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Wait(0.5f);
		Assert.Equal(581f, enemy.health1);
		Assert.Equal(0, Bullets(bullet));
		Play.Wait(5f);
		// The next shot, five seconds on, deals another 19: 581 - 19 = 562.
		Assert.Equal(562f, enemy.health1);
		// Only one bullet clone exists in all, so the second shot reused the first.
		Assert.Single(Engine.Objects(), g => g.name == "bullet(Clone)");
	}

	[Fact]
	public void TheSecondEquippedGunTakesTheSniperInHandUntilTheMapIsLeft()
	{
		Map.Open("boat map night", 1, 1);
		PlayerPrefs.SetInt("SECONDARY_GUN", 11);
		Play.Click("PlayArea.GunChange_Click");
		Play.Wait(0.1f);
		Assert.True(Play.Script<Zoom_sc>().Zoombt.activeSelf);
		Assert.Equal(11, PlayerPrefs.GetInt("PRIMARY_GUN"));
		Engine.LoadScene("ChooseGun");
		// The change had put gun 11 in the primary slot; loading another scene swaps the guns back
		// to primary 1 and secondary 11.
		Assert.Equal(1, PlayerPrefs.GetInt("PRIMARY_GUN"));
		Assert.Equal(11, PlayerPrefs.GetInt("SECONDARY_GUN"));
	}

	[Fact]
	public void AKillEndsTheLevelWithStarsMoneyAndTheWayBack()
	{
		Map.Open("boat map night", 1, 1);
		PlayerPrefs.SetInt("Mission", 1);
		PlayerPrefs.SetInt("CHK_CompleteLevel", 1);
		Enemy_Health enemy = Map.Enemy(new Vector3(0, 0, 10));
		Map.Bullet();
		Play.Wait(0.1f);
		// One kill remaining makes this kill the last of the level.
		Board_sc.remainkilled = 1;
		enemy.health1 = 10;
		Play.Find("MainPlayer").GetComponent<playerhealth>().ApplyDamage(20);
		// The scope looks away, so the last kill is a plain shot, not the slow-motion one.
		Play.Find("Main Camera").transform.Rotate(0, 90, 0);
		Player.Shoot(enemy.transform.GetChild(0));
		// Gun 1 deals 19, so 10 health drops to -9 and the enemy's object is turned off.
		Assert.Equal(-9f, enemy.health1);
		Assert.False(enemy.gameObject.activeSelf);
		Play.Wait(1f);
		Assert.Equal(1, Board_sc.totalkilled);
		Play.Wait(4f);
		Board_sc board = Play.Script<Board_sc>();
		Assert.True(Play.Shown(board, "levelcomplited"));
		// In time but hurt below 90: two stars earned, and two shown.
		Assert.Equal(2, PlayerPrefs.GetInt("1_STAR"));
		Assert.Equal(new[] { true, true, false }, new[] { 0, 1, 2 }.Select(i => board.StarDisplay[i].activeSelf));
		Assert.Equal(2, PlayerPrefs.GetInt("CHK_CompleteLevel"));
		// CHK_CompleteLevel steps from 1 to 2, and the level pays 13 XP.
		Assert.Equal(13, PlayerPrefs.GetInt("Set_XP"));
		Assert.True(PlayerPrefs.GetInt("LevelReward") > 0);
		Assert.Equal(PlayerPrefs.GetInt("LevelReward"), PlayerPrefs.GetInt("ELITE_MONEY"));
		Play.Click("PlayArea.Continue_Click");
		Assert.Equal("ChooseGun", Engine.SceneName);
		Play.Wait(0.1f);
		Assert.True(Play.Shown(Play.Script<ChooseGun>(), "AfterlvlChoosWeapon"));
	}

	[Fact]
	public void UnlimitedModeEndsOnTheScoreScreenAndKeepsTheHighScore()
	{
		Map.Open("boat map night", 1, 10);
		PlayerPrefs.SetInt("Mission", 6);
		PlayerPrefs.SetInt("HighScore", 3);
		Board_sc.totalkilled = 4;
		// 100 damage kills the player; in mission 6 the level then ends on the score screen
		// instead of the plain loss canvas.
		Play.Find("MainPlayer").GetComponent<playerhealth>().ApplyDamage(100);
		Play.Wait(3.5f);
		Board_sc board = Play.Script<Board_sc>();
		Assert.True(Play.Shown(board, "LVLFail_Unlimited"));
		Assert.False(Play.Shown(board, "levelfailed"));
		Assert.Equal("4", board.YourScore.text);
		Assert.Equal(4, PlayerPrefs.GetInt("HighScore"));
		Assert.Equal(2, PlayerPrefs.GetInt("Mission_6_CHK"));
	}

	[Fact]
	public void RetryAfterALossOffersTheUpgrade()
	{
		Map.Open("boat map night", 1, 1);
		Play.Find("MainPlayer").GetComponent<playerhealth>().ApplyDamage(100);
		Play.Wait(3.5f);
		Assert.True(Play.Shown(Play.Script<Board_sc>(), "levelfailed"));
		Assert.False(Play.Find("PlayArea").GetComponent<Canvas>().enabled);
		Assert.Equal(0f, Time.timeScale);
		Play.Click("PlayArea.Retry_Click");
		Play.Wait(0.1f);
		Assert.Equal("ChooseGun", Engine.SceneName);
		// Retry restores time scale 1, opens the upgrade canvas and clears the retry flag to 0.
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Play.Shown(Play.Script<ChooseGun>(), "UpgradeYour_GunCan"));
		Assert.Equal(0, PlayerPrefs.GetInt("RETRY_BTN_PRESSED"));
	}
}

public class FinishAndItemTests
{
	[Fact]
	public void TheLastKillFiresTheSlowMotionBulletThatEndsTheLevel()
	{
		Map.Open("boat map night", 1, 1);
		// Map.Prefab loads the slow-motion bullet by name and adds the scripts it flies and hits
		// with.
		GameObject slow = Map.Prefab("slow_bullet", typeof(SimpleBullet), typeof(calsatro_bullet));
		slow.AddComponent<Rigidbody>().useGravity = false;
		slow.AddComponent<SphereCollider>();
		Enemy_Health enemy = Map.Enemy(new Vector3(0, 0, 20));
		Map.Bullet();
		Play.Wait(0.1f);
		Board_sc.remainkilled = 1;
		enemy.health1 = 10;
		Play.Click("RUN_bullet_New.Onpointerdown");
		// With one kill left and an enemy in the aim, the press fires the slow-motion bullet
		// instead, at once, and leaves fire2 false.
		Assert.Equal(1, PlayerPrefs.GetInt("slow_motion_running"));
		Assert.NotNull(Play.Find("slow_bullet(Clone)"));
		Assert.False(RUN_bullet_New.fire2);
		Play.Wait(0.1f);
		Assert.True(Time.timeScale < 1);
		Play.Wait(3f);
		Assert.Equal(0, PlayerPrefs.GetInt("slow_motion_running"));
		// Within three seconds the slow shot has hit, the flag is cleared and no kills remain;
		// four more seconds show the completed level.
		Assert.Equal(0, Board_sc.remainkilled);
		Play.Wait(4f);
		Assert.True(Play.Shown(Play.Script<Board_sc>(), "levelcomplited"));
	}

	[Fact]
	public void ItemsInPlayGrenadeFirstAidAndAmmoBox()
	{
		Map.Open("boat map night", 1, 1);
		// Slots 1 to 3 hold items 1, 2 and 3, with one each of grenade, first aid kit and ammo
		// box.
		PlayerPrefs.SetInt("equippeditem", 1);
		PlayerPrefs.SetInt("equippeditem2", 2);
		PlayerPrefs.SetInt("equippeditem3", 3);
		PlayerPrefs.SetInt("granade", 1);
		PlayerPrefs.SetInt("firstaidkit", 1);
		PlayerPrefs.SetInt("ammobox", 1);
		Map.Bullet();
		Play.Wait(0.1f);
		ItemDisplay_PlayArea items = Play.Script<ItemDisplay_PlayArea>();
		Assert.Equal("1", items.TXT_Item[0].text);

		Play.Click("ItemDisplay_PlayArea.Item1_Click");
		Assert.Equal(0, PlayerPrefs.GetInt("granade"));
		Assert.False(items.Item1BT.interactable);
		// Using the grenade leaves its button off, and about two seconds later a bomb clone flies
		// away along +z.
		Play.Wait(2.1f);
		GameObject bomb = Play.Find("bomb(Clone)");
		Assert.NotNull(bomb);
		Assert.True(bomb.GetComponent<Rigidbody>().velocity.z > 0);

		Play.Find("MainPlayer").GetComponent<playerhealth>().ApplyDamage(50);
		Play.Click("ItemDisplay_PlayArea.Item2_Click");
		Assert.True(PlayerGunDisplay.Injection);
		Assert.False(items.fire_bt.interactable);
		// The kit sets the injection flag and turns the fire button off. About two seconds later
		// the flag clears and health is above the 50 left after damage.
		Play.Wait(2.1f);
		Assert.False(PlayerGunDisplay.Injection);
		Assert.True(Board_sc.health > 50);

		Play.Click("ItemDisplay_PlayArea.Item3_Click");
		Assert.True(RUN_bullet_New.ammobox);
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Wait(0.1f);
		Play.Click("RUN_bullet_New.Onpointerup");
		// With the ammo box on, a shot spends nothing and the clip stays at 3/3.
		Assert.Equal("3/3", Play.Text(Play.Script<RUN_bullet_New>(), "BuletTXT"));
		Play.Wait(15f);
		Assert.False(RUN_bullet_New.ammobox);
	}

	[Fact]
	public void GoldBulletsHitForAHundredThousand()
	{
		Map.Open("boat map night", 1, 1);
		PlayerPrefs.SetInt("equippeditem", 4);
		PlayerPrefs.SetInt("goldbullet", 1);
		Enemy_Health enemy = Map.Enemy(new Vector3(0, 0, 10));
		Map.Bullet();
		Play.Wait(0.1f);
		Play.Click("ItemDisplay_PlayArea.Item1_Click");
		// Item 4 in slot 1 is the gold bullet, and using it sets GoldBullet to 1.
		Assert.Equal(1, PlayerPrefs.GetInt("GoldBullet"));
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Wait(0.3f);
		Assert.Equal(600f - 100000f, enemy.health1);
	}

	[Fact]
	public void TheFirstLevelTeachesAimFireKillAndTheKit()
	{
		Map.Open("boat map night", 1, 1);
		PlayerPrefs.SetInt("FirstTimeDemo", 0);
		// LoadScene keeps PlayerPrefs, so the reload sees FirstTimeDemo 0 and starts the tutorial
		// at task 1.
		Engine.LoadScene("boat map night");
		Play.Wait(0.1f);
		FirstTimeDemo_PlayArea demo = Play.Script<FirstTimeDemo_PlayArea>();
		Assert.True(demo.Task1.activeSelf);
		Enemy_Health enemy = Map.Enemy(new Vector3(0, 0, 10));
		Map.Bullet();
		Play.Wait(0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("DemoTask"));
		Assert.True(demo.Task2.activeSelf);
		enemy.health1 = 10;
		Play.Click("RUN_bullet_New.Onpointerdown");
		// The press counts as step 2 at once, and the kill 1.5 seconds later counts as step 3.
		Assert.Equal(2, PlayerPrefs.GetInt("DemoTask"));
		Play.Wait(1.5f);
		Assert.Equal(3, PlayerPrefs.GetInt("DemoTask"));
		Assert.True(demo.Task4.activeSelf);
		for (int step = 4; step <= 8; step++)
		{
			Play.Click("FirstTimeDemo_PlayArea.Next_Click");
			// From step 3, each Next press raises DemoTask by one, up to 8.
			Assert.Equal(step, PlayerPrefs.GetInt("DemoTask"));
		}
		Assert.True(demo.Task8.activeSelf);
		PlayerPrefs.SetInt("equippeditem", 2);
		PlayerPrefs.SetInt("firstaidkit", 1);
		Play.Wait(0.1f);
		Play.Click("ItemDisplay_PlayArea.Item1_Click");
		Play.Wait(0.1f);
		// Using the first aid kit at task 8 ends the tutorial and stores FirstTimeDemo 1.
		Assert.Equal(1, PlayerPrefs.GetInt("FirstTimeDemo"));
		Assert.False(demo.Task8.activeSelf);
		Engine.LoadScene("boat map night");
		Play.Wait(0.1f);
		Assert.Empty(Play.On(Play.Script<FirstTimeDemo_PlayArea>()));
	}
}

public class PauseTests
{
	[Fact]
	public void ThePauseAlertShowsTheLevelAndItsGoal()
	{
		Map.Open("damaged city", 2, 12);
		CurrentMission_PauseAlert pause = Play.Script<CurrentMission_PauseAlert>();
		// Level 12 of damaged city shows as LEVEL 12, and its goal text is filled in.
		Assert.Equal("LEVEL 12", pause.Level_Text[0].text);
		Assert.NotEqual("", pause.displyyyy_tx.text);
	}
}
