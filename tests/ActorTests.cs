/*
 * Drives the night boat map's soldier, vehicle, aircraft, robot, hostage and effect scripts
 * through the test host. Each test opens that map with Map.Open, where needed places the player
 * and named points, adds actors with Scenes.Add and sets their public fields directly or by
 * reflection. It then advances game time with Play.Wait and reads positions, Board_sc's static
 * health and kill counters and PlayerPrefs flags. These values are shared and read only after
 * waits and shots, so the order of those steps decides what each assertion sees.
 * FiresOnAfterSlowMotion is also called from SoldierKindTests.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The other actors of a map: waves, soldiers, vehicles, aircraft, robots, hostages and effects.
public class ActorTests
{
	[Fact]
	public void WavesComeByLevelCityAndKills()
	{
		Map.Open("boat map night", 1, 2);
		spawn_enemy waves = Play.Script<spawn_enemy>();
		Play.Wait(0.1f);
		// With Map.Open arguments 1 and 2, the wave script sets six kills to go and shows
		// sub-point 2 but not 3 within the first tenth of a second.
		Assert.Equal(6, Board_sc.remainkilled);
		Assert.True(waves.subpoint_2[2].activeSelf);
		Assert.False(waves.subpoint_2[3].activeSelf);
		// Kills are written straight into the static counter rather than earned, and each
		// following wait gives the script a frame to read them: two kills bring sub-point 4 up
		// while 5 stays hidden, and four bring 5.
		Board_sc.totalkilled = 2;
		Play.Wait(0.1f);
		Assert.True(waves.subpoint_2[4].activeSelf);
		Assert.False(waves.subpoint_2[5].activeSelf);
		Board_sc.totalkilled = 4;
		Play.Wait(0.1f);
		Assert.True(waves.subpoint_2[5].activeSelf);
	}

	[Fact]
	public void ALevelFiledUnderAnotherCityStartsNothing()
	{
		Map.Open("boat map night", 2, 2);
		// A marker value: still 99 after the wait means the script wrote no kill goal for first
		// argument 2.
		Board_sc.remainkilled = 99;
		Play.Wait(0.1f);
		Assert.Equal(99, Board_sc.remainkilled);
		Assert.False(Play.Script<spawn_enemy>().subpoint_2[0].activeSelf);
	}

	[Fact]
	public void ASoldierTakesCoverAndFiresAtThePlayer()
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		// The map's cover spots; soldier 1 takes the first.
		for (int i = 1; i <= 21; i++) Player.Point(new Vector3(5 * i, 0, 30), (i <= 12 ? "ground_" : "terrace_") + i);
		GameObject soldier = Scenes.Add("soldier", typeof(Enemy_AI));
		soldier.transform.position = new Vector3(0, 0, 30);
		Enemy_AI ai = soldier.GetComponent<Enemy_AI>();
		ai.who_am_i = 1;
		ai.provide_time = 100;
		ai.prefab = Player.EnemyBullet();
		Play.Wait(1f);
		// After 1 s the soldier is within 3 units of spot 1 at (5, 0, 30), five units from its
		// start, and health is still 100. After 3 more seconds it must stand within 0.5 units and
		// have hurt the player.
		Assert.True(Vector3.Distance(soldier.transform.position, new Vector3(5, 0, 30)) < 3f);
		Assert.Equal(100f, Board_sc.health);
		Play.Wait(3f);
		Assert.InRange(Vector3.Distance(soldier.transform.position, new Vector3(5, 0, 30)), 0f, 0.5f);
		Assert.True(Board_sc.health < 100f);
		FiresOnAfterSlowMotion();
		Assert.Empty(Engine.Errors);
	}

	// A finishing shot's slow motion comes and goes mid-burst; the soldier rolls in and fires again.
	public static void FiresOnAfterSlowMotion()
	{
		// Slow motion is signalled only through this flag, which is set for half a second and then
		// cleared. The health read a second later is the baseline, and a shot must land within the
		// next 11 s, so the caller has to leave an actor firing at the player.
		PlayerPrefs.SetInt("slow_motion_running", 1);
		Play.Wait(0.5f);
		PlayerPrefs.SetInt("slow_motion_running", 0);
		Play.Wait(1f);
		float before = Board_sc.health;
		Play.Wait(11f);
		Assert.True(Board_sc.health < before);
	}

	[Theory]
	[InlineData(typeof(Enemy_AI))]
	[InlineData(typeof(Target_Enemy_AI))]
	public void ASoldierThrowsABombOntoTheMarker(System.Type kind)
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		for (int i = 1; i <= 21; i++) Player.Point(new Vector3(5 * i, 0, 30), (i <= 12 ? "ground_" : "terrace_") + i);
		new GameObject("bom_center_img").AddComponent<RawImage>();
		// Made by name before the soldier is added. The marker sits 20 units nearer the player
		// than the soldier's start and 5 to the side.
		GameObject marker = new GameObject("Bomb_Plane_circle");
		marker.AddComponent<MeshRenderer>();
		marker.transform.position = new Vector3(5, 0, 10);
		GameObject soldier = Scenes.Add("soldier", kind);
		soldier.transform.position = new Vector3(0, 0, 30);
		// Fields are set by name so one body serves both kinds. A kind without a public who_am_i,
		// provide_time or prefab makes GetField return null, and SetValue then throws.
		kind.GetField("who_am_i").SetValue(soldier.GetComponent(kind), 1);
		kind.GetField("provide_time").SetValue(soldier.GetComponent(kind), 1);
		kind.GetField("prefab").SetValue(soldier.GetComponent(kind), Player.EnemyBullet());
		// The timer 1 s, the marker 2 s and the throw 2 s; the bomb leaves the soldier's hand.
		Play.Wait(6.5f);
		GameObject bomb = Play.Find("bomb(Clone)");
		Assert.True(Vector3.Distance(bomb.transform.position, marker.transform.position) > 5f);
		Play.Wait(8f);
		Assert.InRange(Vector3.Distance(bomb.transform.position, marker.transform.position), 0f, 0.5f);
		Assert.Empty(Engine.Errors);
	}
}

public class VehicleTests
{
	[Fact]
	public void AJeepStopsAtItsPostFiresAndBlowsUp()
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		Player.Point(new Vector3(10, 0, 40), "JeepPOS1");
		Map.Bullet();
		GameObject jeep = Scenes.Add("jeep", typeof(JeepFire_AI));
		jeep.transform.position = new Vector3(0, 0, 40);
		JeepFire_AI ai = jeep.GetComponent<JeepFire_AI>();
		ai.who_am_i = 1;
		ai.prefab = Player.EnemyBullet();
		Transform body = Player.Part(jeep, "jeep");
		// A jeep with men, bound for a farther post.
		Player.Point(new Vector3(20, 0, 60), "JeepPOS2");
		GameObject jeep2 = Scenes.Add("jeep2", typeof(JeepFireWithEnemy_AI));
		jeep2.transform.position = new Vector3(0, 0, 60);
		jeep2.GetComponent<JeepFireWithEnemy_AI>().who_am_i = 2;
		jeep2.GetComponent<JeepFireWithEnemy_AI>().prefab = Player.EnemyBullet();
		Play.Wait(0.1f);
		// Wheels still turning: the jeep takes no damage.
		float full = ai.health1;
		Player.Shoot(body);
		Assert.Equal(full, ai.health1);
		// Four seconds for the jeep to cover the 10 units along x to JeepPOS1. Stop_Wheel at 1 and
		// lost health show that it has stopped and fired.
		Play.Wait(4f);
		Assert.Equal(1, PlayerPrefs.GetInt("Stop_Wheel"));
		Assert.True(Board_sc.health < 100f);
		// Health is cut to 10 so one shot kills. The jeep must be gone straight after the shot,
		// with no wait, and counted as the first kill.
		ai.health1 = 10;
		Player.Shoot(body);
		Assert.True(jeep == null);
		Assert.Equal(1, Board_sc.totalkilled);
		// The other jeep parks after the first and can still be blown up 12 s later.
		Play.Wait(15f);
		Assert.Equal(1, PlayerPrefs.GetInt("Blast_Ready_Jeep"));
	}

	[Fact]
	public void ThreeHitsOnTheJeepGunThenOneMoreBlowsItUp()
	{
		Map.Open("boat map night", 1, 1);
		Map.Bullet();
		// Stop_Wheel is set by hand, as the stopped jeep above leaves it. Three shots only raise
		// Blasttt to 3 and leave the gun; the fourth gives Gun_Blast 2 and removes the gun within
		// a frame.
		PlayerPrefs.SetInt("Stop_Wheel", 1);
		GameObject gun = Scenes.Add("JeepGun", typeof(JeepGunBlast));
		Transform part = Player.Part(gun, "JeepGun");
		for (int i = 0; i < 3; i++) Player.Shoot(part);
		Assert.Equal(3, PlayerPrefs.GetInt("Blasttt"));
		Assert.True(gun != null);
		Player.Shoot(part);
		Play.Wait(0.1f);
		Assert.Equal(2, PlayerPrefs.GetInt("Gun_Blast"));
		Assert.True(gun == null);
	}

	[Fact]
	public void TheTruckStopsDropsItsMenAndBlowsUpOnlyWhenReady()
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		Player.Point(new Vector3(0, 0, 45), "TruckPOS1");
		GameObject truck = Scenes.Add("truck", typeof(Truck_AI));
		truck.transform.position = new Vector3(0, 0, 40);
		Truck_AI ai = truck.GetComponent<Truck_AI>();
		ai.who_am_i = 1;
		// The men's object is switched off first, so finding it active after 2 s shows that the
		// truck, starting 5 units short of TruckPOS1, turned it on.
		ai.GenerateEnemy.SetActive(false);
		Play.Wait(2f);
		Assert.True(ai.GenerateEnemy.activeSelf);
		Assert.False(truck.GetComponent<UnityEngine.AI.NavMeshAgent>().enabled);
		// 5000 damage leaves the truck standing, yet after 15 s a single point destroys it within
		// a frame: time passed decides, not damage.
		ai.ApplyDamage(5000);
		Assert.True(truck != null);
		Play.Wait(15f);
		ai.ApplyDamage(1);
		Play.Wait(0.1f);
		Assert.True(truck == null);
	}

	[Fact]
	public void ACarBlowsUpOnItsEleventhHit()
	{
		Map.Open("boat map night", 1, 1);
		Map.Bullet();
		GameObject car = Scenes.Add("car", typeof(CarBlast));
		// A 2 × 2 × 2 box gives the shots something to hit. Ten shots leave the car; the eleventh
		// removes it within a frame and leaves a Bomb_Blast clone.
		car.AddComponent<BoxCollider>().size = new Vector3(2, 2, 2);
		for (int i = 0; i < 10; i++) Player.Shoot(car.transform);
		Assert.True(car != null);
		Player.Shoot(car.transform);
		Play.Wait(0.1f);
		Assert.True(car == null);
		Assert.NotNull(Play.Find("Bomb_Blast(Clone)"));
	}
}

public class AircraftTests
{
	[Fact]
	public void TheHelicopterClosesInFiresAndFallsToBullets()
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		Map.Bullet();
		GameObject heli = Scenes.Add("helicopter", typeof(helecoper_Ai));
		// The helicopter starts 200 units out and 55 up. After 5.5 s it must be 10 to 50 units
		// closer, have fired an RPG_Missile clone and still hold 4000 health.
		heli.transform.position = new Vector3(0, 55, 200);
		helecoper_Ai ai = heli.GetComponent<helecoper_Ai>();
		ai.Terrorist_Bullet = Player.EnemyBullet();
		Transform body = Player.Part(heli, "my_helicoopter");
		Play.Wait(5.5f);
		Assert.InRange(heli.transform.position.z, 150f, 190f);
		Assert.NotNull(Play.Find("RPG_Missile(Clone)"));
		Assert.Equal(4000f, ai.health1);
		ai.health1 = 10;
		Player.Shoot(body);
		Assert.True(heli == null);
		Assert.Equal(1, Board_sc.totalkilled);
	}

	[Fact]
	public void ADroneFliesItsPathFiresAndFallsToBullets()
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		Map.Bullet();
		Transform path = Player.Point(new Vector3(0, 20, 50), "path");
		Player.Point(new Vector3(-10, 20, 50)).SetParent(path, true);
		// The path's pivot is the group object at (0, 20, 50), with children 10 units to either
		// side. Starting on the pivot at speed 5, the drone ends its first second 4 to 6 units
		// along +x, toward the child at x = 10.
		Player.Point(new Vector3(10, 20, 50)).SetParent(path, true);
		GameObject drone = Scenes.Add("drone", typeof(Drone1_AI));
		drone.transform.position = new Vector3(0, 20, 50);
		Drone1_AI ai = drone.GetComponent<Drone1_AI>();
		ai.pathGroup = path;
		ai.speed = 5;
		ai.distance = 1;
		ai.prefab = Player.EnemyBullet();
		Transform body = Player.Part(drone, "Drone_1");
		Play.Wait(1f);
		Assert.InRange(drone.transform.position.x, 4f, 6f);
		Assert.True(Board_sc.health < 100f);
		ai.health1 = 10;
		Player.Shoot(body);
		// A downed drone is switched off rather than destroyed, yet it still counts as a kill.
		Assert.False(drone.activeSelf);
		Assert.Equal(1, Board_sc.totalkilled);
	}

	[Fact]
	public void ADroneGunShootsAtThePlayerWhereverItFaces()
	{
		Map.Open("boat map night", 1, 1);
		GameObject gun = Scenes.Add("drone_gun", typeof(Bullet));
		gun.transform.position = new Vector3(0, 20, 50);
		Bullet ai = gun.GetComponent<Bullet>();
		// The player point lies 50 units straight down -z from the gun, so a bullet aimed at it
		// has negative z velocity.
		ai.PlayerPos = Player.Point(new Vector3(0, 20, 0)).gameObject;
		ai.Bulllet = Map.Prefab("drone_bullet");
		ai.Bulllet.AddComponent<Rigidbody>().useGravity = false;
		Play.Wait(0.5f);
		Assert.True(Play.Find("drone_bullet(Clone)").GetComponent<Rigidbody>().velocity.z < 0);
	}

	[Fact]
	public void AMovingDroneLapsItsWaypointsNotTheGroupPivot()
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		Transform path = Player.Point(new Vector3(0, 20, 50), "path");
		Player.Point(new Vector3(10, 20, 50)).SetParent(path, true);
		Player.Point(new Vector3(20, 20, 50)).SetParent(path, true);
		GameObject drone = Scenes.Add("drone", typeof(DroneMove));
		drone.transform.position = new Vector3(10, 20, 50);
		DroneMove move = drone.GetComponent<DroneMove>();
		move.pathGroup = path;
		move.speed = 10;
		move.distance = 0.5f;
		// Out to the second point, back to the first, and never through the pivot at x = 0.
		float least = 100;
		// 200 steps of 0.02 s make 4 s, in which speed 10 covers 40 units, enough to run the
		// 10-unit leg between x = 10 and x = 20 and back more than once. The least x must stay
		// within 9 to 11, so the drone turned at the first waypoint and never headed for the pivot
		// at x = 0.
		for (int i = 0; i < 200; i++)
		{
			Play.Wait(0.02f);
			least = Mathf.Min(least, drone.transform.position.x);
		}
		Assert.InRange(least, 9f, 11f);
	}
}

public class RobotTests
{
	[Theory]
	[InlineData(typeof(Robot_AI), "robot1")]
	[InlineData(typeof(Robot_1_AI), "robot2")]
	[InlineData(typeof(boss_3), "Boss3")]
	public void RobotsAndTheBossTakeTheirPostsFireAndFallToBullets(System.Type kind, string tag)
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		Map.Bullet();
		for (int i = 1; i <= 5; i++) Player.Point(new Vector3(i * 4, 0, 40), "RoboPOS" + i);
		GameObject robot = Scenes.Add("robot", kind);
		robot.transform.position = new Vector3(0, 0, 40);
		Component ai = robot.GetComponent(kind);
		kind.GetField("TargetPoint").SetValue(ai, new Transform[5]);
		kind.GetField("prefab").SetValue(ai, Player.EnemyBullet());
		Transform body = Player.Part(robot, tag);
		// A walking robot paths again once slow motion ends; one that took off flies on.
		PlayerPrefs.SetInt("slow_motion_running", 1);
		Play.Wait(0.1f);
		PlayerPrefs.SetInt("slow_motion_running", 0);
		Play.Wait(0.1f);
		Assert.True(robot.GetComponent<UnityEngine.AI.NavMeshAgent>().enabled || robot.transform.position.y > 0);
		Play.Wait(8f);
		Assert.True(Board_sc.health < 100f);
		Assert.Empty(Engine.Errors);
		// Health is set to 10 so one shot kills; the kill is checked only after 3 s, not at once
		// as with the jeep.
		kind.GetField("health1").SetValue(ai, 10f);
		Player.Shoot(body);
		Play.Wait(3f);
		Assert.Equal(1, Board_sc.totalkilled);
	}
}

public class HostageTests
{
	[Fact]
	public void AHostageRunsToSafetyAndShootingOneCostsTheHostage()
	{
		Map.Open("boat map night", 1, 1);
		Map.Bullet();
		for (int i = 1; i <= 4; i++) Player.Point(new Vector3(i * 5, 0, 40), "hostage-" + i);
		GameObject safe = Scenes.Add("hostage", typeof(hostage_Ai));
		safe.transform.position = new Vector3(0, 0, 40);
		safe.GetComponent<hostage_Ai>().who_am_i = 1;
		Play.Wait(2f);
		Assert.False(safe.activeSelf);

		GameObject shot = Scenes.Add("hostage", typeof(hostage_Ai));
		shot.transform.position = new Vector3(0, 0, 60);
		shot.GetComponent<hostage_Ai>().who_am_i = 4;
		Play.Wait(0.1f);
		Player.Shoot(Player.Part(shot, "hostage"));
		Assert.Equal(0, Board_sc.Hostage_health);
		Assert.Equal(0.5f, Time.timeScale);
		// 1.5 seconds at half speed.
		Play.Wait(3.1f);
		// 1.5 s at scale 0.5 spans 3 s, and the wait adds a tenth of a second to that; by then the
		// scale is back to 1.
		Assert.Equal(1f, Time.timeScale);
		Assert.False(shot.activeSelf);
	}
}

public class EffectTests
{
	[Fact]
	public void ScreenEffectsAnimateAndCleanUp()
	{
		Map.Open("boat map night", 1, 1);
		GameObject label = Scenes.Add("label", typeof(text_open_close));
		GameObject blood = Scenes.Add("blood", typeof(DestroyBlood));
		GameObject spin = Scenes.Add("spin", typeof(RotationAnima));
		Play.Wait(0.5f);
		// Half a second in, the label is red 1, green near 0.6 and alpha between 0.4 and 0.6, and
		// the spinner has left the identity rotation; by 1.5 s the blood object is gone.
		Color c = label.GetComponent<Text>().color;
		Assert.Equal(1f, c.r);
		Assert.InRange(c.g, 0.59f, 0.6f);
		Assert.InRange(c.a, 0.4f, 0.6f);
		Assert.NotEqual(Quaternion.identity, spin.transform.rotation);
		Play.Wait(1f);
		Assert.True(blood == null);
	}
}

public class SoldierKindTests
{
	[Theory]
	[InlineData(typeof(Target_Enemy_AI))]
	[InlineData(typeof(FireAnemy_NOT_Target_AI))]
	[InlineData(typeof(done_enemy_ai))]
	[InlineData(typeof(BOMB_Demo))]
	public void EachSoldierKindFiresBackOnceThePlayerHasFired(System.Type kind)
	{
		Map.Open("boat map night", 1, 1);
		Player.Place(new Vector3(0, 1, 0));
		// Twelve ground spots at height 0 and nine terrace spots 5 up, one unit apart in x, 5
		// units beyond the soldier.
		for (int i = 1; i <= 12; i++) Player.Point(new Vector3(i, 0, 35), "ground_" + i);
		for (int i = 13; i <= 21; i++) Player.Point(new Vector3(i, 5, 35), "terrace_" + i);
		GameObject soldier = Scenes.Add("soldier", kind);
		soldier.transform.position = new Vector3(0, 0, 30);
		kind.GetField("who_am_i").SetValue(soldier.GetComponent(kind), 1);
		kind.GetField("provide_time").SetValue(soldier.GetComponent(kind), 100);
		kind.GetField("prefab").SetValue(soldier.GetComponent(kind), Player.EnemyBullet());
		Map.Bullet();
		Play.Wait(3f);
		// Three seconds without the player firing leave health at 100. The pointer down and up on
		// the fire button set first_bull_fire, after which the soldier must hit within 10 s and
		// keep firing through slow motion.
		Assert.Equal(100f, Board_sc.health);
		Play.Click("RUN_bullet_New.Onpointerdown");
		Play.Click("RUN_bullet_New.Onpointerup");
		Assert.Equal(1, PlayerPrefs.GetInt("first_bull_fire"));
		Play.Wait(10f);
		Assert.True(Board_sc.health < 100f);
		ActorTests.FiresOnAfterSlowMotion();
		Assert.Empty(Engine.Errors);
	}
}
