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
