// Drives the game as a player would: opens a scene through Player's scene table, presses buttons,
// lets time pass, and reads what the game stored or shows.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
	// A clean engine and PlayerPrefs, then the scene and its first frame.
	public static void Open(string scene)
	{
		Engine.Reset();
		Engine.SceneLoader = Scenes.Build;
		Engine.LoadScene(scene);
		Engine.Frame();
	}

	public static void Click(string button) { Program.Click(button); }
	public static void Wait(float seconds) { Engine.Run(seconds); }

	public static GameObject Find(string name) { return GameObject.Find(name); }
	public static T Script<T>() where T : Component { return Engine.Objects().Select(g => g.GetComponent<T>()).First(c => c != null); }

	// The canvas that a script's field holds, as the scene wired it.
	public static bool Shown(object script, string field)
	{
		return ((Canvas)script.GetType().GetField(field).GetValue(script)).enabled;
	}
	// The names of the objects that a script's GameObject fields hold and that are on.
	public static string[] On(object script)
	{
		return script.GetType().GetFields().Select(f => f.GetValue(script) as GameObject).Where(g => g != null && g.activeSelf).Select(g => g.name).ToArray();
	}
	public static string Text(object script, string field)
	{
		return ((Text)script.GetType().GetField(field).GetValue(script)).text;
	}
}

// What a map holds that the scene table leaves to the test: enemies, bullets and prefabs.
static class Map
{
	// Opens a map at a level, as the loading screen leaves it.
	public static void Open(string scene, int city, int level)
	{
		Play.Open("Splash");
		PlayerPrefs.SetInt("city", city);
		PlayerPrefs.SetInt("CurrentLevel", level);
		PlayerPrefs.SetInt("PRIMARY_GUN", 1);
		PlayerPrefs.SetInt("FirstTimeDemo", 1);
		RUN_bullet_New.fire2 = false;
		RUN_bullet_New.ammobox = false;
		Engine.LoadScene(scene);
		Engine.Frame();
	}

	// A prefab outside the scene, with its scripts.
	public static GameObject Prefab(string name, params System.Type[] scripts)
	{
		var g = (GameObject)Resources.Load(name);
		foreach (System.Type t in scripts) g.AddComponent(t);
		return g;
	}

	// A soldier at a point, whose body part carries the tag that bullets test.
	public static Enemy_Health Enemy(Vector3 at, string part = "spine")
	{
		var root = new GameObject("enemy");
		root.transform.position = at;
		var body = new GameObject(part) { tag = part };
		body.transform.SetParent(root.transform, false);
		body.AddComponent<BoxCollider>().size = new Vector3(1, 2, 1);
		var health = root.AddComponent<Enemy_Health>();
		health.deadreplace = Prefab("dead_body", typeof(death_sc));
		health.die = new[] { new AudioClip() };
		return health;
	}

	// The gun's bullet: it flies forward and hurts what it hits.
	public static Transform Bullet()
	{
		GameObject b = Prefab("bullet", typeof(SimpleBullet), typeof(pistolbull));
		b.AddComponent<Rigidbody>().useGravity = false;
		b.AddComponent<SphereCollider>().radius = 0.1f;
		b.GetComponent<pistolbull>().bloodeffect = (GameObject)Resources.Load("blood");
		Play.Script<RUN_bullet_New>().prefab = b.transform;
		return b.transform;
	}
}

// The player's side of a map, as the actors find it: the spot they aim at, the body their bullets
// hit, and the bomb target.
static class Player
{
	public static void Place(Vector3 at)
	{
		var aim = new GameObject("jeep_fire_target") { tag = "jeep_fire_target" };
		aim.transform.position = at;
		var body = new GameObject("player_body") { tag = "myplayer" };
		body.transform.position = at;
		body.AddComponent<BoxCollider>().size = new Vector3(2, 2, 2);
		new GameObject("bomb_target_p").transform.position = at;
	}

	// An enemy's bullet: it flies forward and hurts the player it hits.
	public static Transform EnemyBullet()
	{
		GameObject b = Map.Prefab("enemy_bullet", typeof(SimpleBullet), typeof(Destroybullet));
		b.AddComponent<Rigidbody>().useGravity = false;
		b.AddComponent<SphereCollider>().radius = 0.1f;
		return b.transform;
	}

	public static Transform Point(Vector3 at, string name = "point")
	{
		var p = new GameObject(name);
		p.transform.position = at;
		return p.transform;
	}

	// A part of an actor that the player's bullets test by its tag.
	public static Transform Part(GameObject actor, string tag)
	{
		var part = new GameObject(tag) { tag = tag };
		part.transform.SetParent(actor.transform, false);
		part.AddComponent<BoxCollider>().size = new Vector3(2, 2, 2);
		// Its muzzles stand clear of the body, so that its shots don't stop in it.
		foreach (Transform t in actor.transform)
			if (t.name.StartsWith("Terrorist_Bullet_Pos")) t.localPosition = new Vector3(0, 3, 0);
		return part.transform;
	}

	// The player's bullet, fired from just in front of a part at it.
	public static void Shoot(Transform part)
	{
		Transform bullet = Play.Script<RUN_bullet_New>().prefab;
		Object.Instantiate(bullet, part.position - new Vector3(0, 0, 3), Quaternion.identity);
		Play.Wait(0.1f);
	}
}
