// The scene table: for each scene, its objects and the scripts they carry. No scene files and no
// layouts: every engine-object field that the scene would wire gets a blank placeholder named after it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Scenes
{
	class Item
	{
		public string name;
		public Type[] scripts;
		public Item(string name, params Type[] scripts) { this.name = name; this.scripts = scripts; }
	}

	// Long enough for the indexes that the scripts use.
	const int ArrayLength = 25;

	static readonly string[] Maps = { "urban city", "urban city night", "desert city", "desert city night", "boat map", "boat map night", "damaged city", "damaged city day" };

	static Item Sound { get { return new Item("SOUND", typeof(SoundManager), typeof(InAppRequest), typeof(GoogleMobileAdsDemoScript)); } }

	// Popups that both menus carry.
	static Item[] Popups
	{
		get
		{
			return new[] {
				new Item("CallInAppClick", typeof(CallInAppClick)), new Item("Refill_Energy_Alert", typeof(Refill_Energy_Alert)),
				new Item("EnergyBar", typeof(EnergyBar)), new Item("Gold_Money_Current", typeof(Gold_Money_Current)),
				new Item("WatchRewrdVideo_Alert", typeof(WatchRewrdVideo_Alert)), new Item("GunSale_Alert", typeof(GunSale_Alert)) };
		}
	}

	static Item[] Table(string scene)
	{
		switch (scene)
		{
			case "Splash":
				return new[] { new Item("Main Camera", typeof(Splash)), Sound, new Item("MissionAndLevel_Select", typeof(MissionAndLevel_Select)),
					new Item("GiveStar", typeof(GiveStar)), new Item("All_Alert", typeof(NEW)) }.Concat(Popups).ToArray();
			case "ChooseGun":
				return new[] { new Item("Main Camera", typeof(ChooseGun)), Sound, new Item("AfterlvlChoosWeapon", typeof(Levels_Text)),
					new Item("LevelPowerNeeded", typeof(LevelPowerNeeded)), new Item("Upgrade_Demo", typeof(Upgrade_Demo)),
					new Item("daily_reward", typeof(daily_reward)), new Item("Daily_Challanges", typeof(Daily_Challanges)),
					new Item("Achivement_Cal", typeof(Achivement_Cal)), new Item("PlayCard_Collection", typeof(PlayCard_Collection)) }.Concat(Popups).ToArray();
			case "Loading":
				return new[] { new Item("Main Camera", typeof(LoadingCanvas)), Sound };
		}
		if (!Maps.Contains(scene)) throw new ArgumentException("No scene named " + scene);
		return new[] {
			new Item("Main Camera", typeof(Camera), typeof(PlayArea), typeof(raycast_fire), typeof(rotateobject), typeof(Zoom_sc), typeof(slow_motion_ray)),
			Sound, new Item("ScopeSmall"), new Item("MainPlayer", typeof(playerhealth)), new Item("Second_Camera", typeof(Camera), typeof(SmoothFollow)),
			new Item("SLOW-MOTION-BULLET-DISPLAY", typeof(bullet_clone)),
			new Item("PlayArea", typeof(Canvas)), new Item("HeadShot_Icon"), new Item("LVL_Comp_Camera", typeof(Camera)),
			new Item("Board_sc", typeof(Board_sc)), new Item("Timer_PlayArea", typeof(Timer_PlayArea)),
			new Item("spawn_enemy", typeof(spawn_enemy)), new Item("ItemDisplay_PlayArea", typeof(ItemDisplay_PlayArea)),
			new Item("RUN_bullet_New", typeof(RUN_bullet_New)), new Item("FirstTimeDemo_PlayArea", typeof(FirstTimeDemo_PlayArea)),
			new Item("FirstTimeStartDemo", typeof(FirstTimeStartDemo)), new Item("CurrentMission_PauseAlert", typeof(CurrentMission_PauseAlert)),
			new Item("FailUnlimited", typeof(FailUnlimited)), new Item("SliderZoom", typeof(SliderZoom)), new Item("SliderControl", typeof(SliderControl)),
			new Item("LevelComplete", typeof(Levels_Text)) };
	}

	// Fields that the scene points at one of its own objects rather than a placeholder.
	static readonly Dictionary<string, string> Links = new Dictionary<string, string> {
		{ "RUN_bullet_New.first_cameraa", "Main Camera" }, { "RUN_bullet_New.first_camera", "Main Camera" },
		{ "Zoom_sc.first_camera", "Main Camera" }, { "rotateobject.maincamera", "Main Camera" }, { "Zoom_sc.sld", "SliderZoom" },
		{ "Board_sc.playarea_canvas", "PlayArea" },
		// One canvas that two scripts hold: the field of the script named first.
		{ "GunSale_Alert.GunSale_Can", "ChooseGun.Gun_SaleCanvas" }, { "WatchRewrdVideo_Alert.WatchRewardCan", "ChooseGun.RewardVideo_Can" },
	};

	// Objects that the scene holds under another: the gun fires from the camera that aims it.
	static readonly Dictionary<string, string> Under = new Dictionary<string, string> {
		{ "RUN_bullet_New", "Main Camera" },
	};

	// Fields whose objects the scene holds turned off until the game turns them on: the spawn points,
	// the tutorials' panels and the level end's stars.
	static bool Hidden(string key)
	{
		return key.StartsWith("spawn_enemy.subpoint_")
			|| Regex.IsMatch(key, @"^(Upgrade_Demo\.(Task\d|Task2_Enable|UpgradeBTN|GunSeletedBTN)|FirstTimeDemo_PlayArea\.Task\d|Board_sc\.StarDisplay)$");
	}

	// Scripts that the placeholders of a field carry.
	static readonly Dictionary<string, Type> Carries = new Dictionary<string, Type> {
		{ "ChooseGun.AllGun", typeof(swipe2) },
	};

	// The engine's scene loader: builds the scene's objects, wires their fields, then wakes them.
	public static void Build(string scene) { Place(Table(scene)); }

	// One more object in the scene now, wired as the scene would hold it (an actor of a map).
	public static GameObject Add(string name, params Type[] scripts) { return Place(new[] { new Item(name, scripts) })[0]; }

	static List<GameObject> Place(Item[] items)
	{
		var made = new List<GameObject>();
		var byName = new Dictionary<string, GameObject>();
		foreach (Item item in items)
		{
			var g = new GameObject(item.name) { placeholder = true };
			g.SetActive(false);
			foreach (Type t in item.scripts) g.AddComponent(t);
			made.Add(g);
			byName[item.name] = g;
		}
		foreach (GameObject g in made)
			if (Under.TryGetValue(g.name, out string parent) && byName.ContainsKey(parent)) g.transform.SetParent(byName[parent].transform, false);
		foreach (GameObject g in made)
			foreach (MonoBehaviour m in g.GetComponents<MonoBehaviour>()) Wire(m, byName);
		foreach (GameObject g in made) g.SetActive(true);
		return made;
	}

	static void Wire(MonoBehaviour m, Dictionary<string, GameObject> byName)
	{
		foreach (FieldInfo f in m.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
		{
			if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
			string key = m.GetType().Name + "." + f.Name;
			if (f.FieldType == typeof(LayerMask)) { f.SetValue(m, (LayerMask)(~0)); continue; }
			if (f.FieldType.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType.GetElementType()))
			{
				var a = f.GetValue(m) as Array;
				if (a != null && a.Length > 0) continue;
				Type e = f.FieldType.GetElementType();
				a = Array.CreateInstance(e, ArrayLength);
				for (int i = 0; i < ArrayLength; i++) a.SetValue(Placeholder(e, f.Name + i, key, null, m), i);
				f.SetValue(m, a);
			}
			else if (typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) && (f.GetValue(m) as UnityEngine.Object) == null)
			{
				GameObject linked = null;
				if (Links.TryGetValue(key, out string to) || byName.ContainsKey(to = f.Name)) linked = byName.GetValueOrDefault(to) ?? FieldOf(to, byName);
				f.SetValue(m, Placeholder(f.FieldType, f.Name, key, linked, m));
			}
		}
	}

	// The object that another script's field holds, named "Script.field", once that script is wired.
	static GameObject FieldOf(string to, Dictionary<string, GameObject> byName)
	{
		string[] p = to.Split('.');
		MonoBehaviour owner = byName.Values.SelectMany(g => g.GetComponents<MonoBehaviour>()).FirstOrDefault(m => m.GetType().Name == p[0]);
		return (owner?.GetType().GetField(p[1])?.GetValue(owner) as Component)?.gameObject;
	}

	// A placeholder is a child of the object whose field it fills, and goes or stays with it.
	static UnityEngine.Object Placeholder(Type t, string name, string key, GameObject on, MonoBehaviour owner)
	{
		if (!typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject))
		{
			var asset = (UnityEngine.Object)Activator.CreateInstance(t);
			asset.name = name;
			return asset;
		}
		GameObject g = on;
		if (g == null)
		{
			g = new GameObject(name) { placeholder = true };
			g.transform.SetParent(owner.transform, false);
			if (Hidden(key)) g.SetActive(false);
			if (Carries.TryGetValue(key, out Type carried)) g.AddComponent(carried);
		}
		if (t == typeof(GameObject)) return g;
		Component c = g.GetComponent(t);
		// A popup starts closed, as the scene holds it.
		if (c is Canvas canvas && on == null) canvas.enabled = false;
		return c;
	}
}
