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
