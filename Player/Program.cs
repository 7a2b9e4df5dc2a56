// The start: opens scene "Splash" as the Unity player would, runs frames in simulated time and
// reads typed commands: click Script.Method, hold KEY SECONDS, wait SECONDS, show, pref KEY, quit.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		// PlayerPrefs is bound to its file before the scene is built, because building a scene
		// wakes its scripts, and some of them may read or write preferences.
		PlayerPrefs.UseFile(args.Length > 0 ? args[0] : "PlayerPrefs.txt");
		// LoadScene calls SceneLoader only when it is set, so without this line the scene would be
		// named "Splash" but hold no objects.
		Engine.SceneLoader = Scenes.Build;
		Engine.LoadScene("Splash");
		// One frame runs the scene's Starts, so Splash seeds its first-time values before the
		// first report and the first command.
		Engine.Frame();
		Report();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// The split keeps everything after the first space as one argument, so "hold space 1"
			// gives key "space" and 1 second, which Run turns into 50 frames of 0.02 seconds.
			string[] w = line.Trim().Split(' ', 2);
			try
			{
				switch (w[0])
				{
					case "": break;
					case "click": Click(w[1]); break;
					case "hold":
						// If the argument has no space, cut is -1 and Substring throws an
						// ArgumentException, which the catch below prints.
						int cut = w[1].LastIndexOf(' ');
						Input.SetKey(w[1].Substring(0, cut), true);
						Engine.Run(Seconds(w[1].Substring(cut + 1)));
						Input.SetKey(w[1].Substring(0, cut), false);
						break;
					case "wait": Engine.Run(Seconds(w[1])); break;
					case "show": Show(); break;
					case "pref": Console.WriteLine(w[1] + " = " + (PlayerPrefs.GetValue(w[1]) ?? "(unset)")); break;
					case "quit": PlayerPrefs.Save(); return;
					default: Console.WriteLine("commands: click Script.Method, hold KEY SECONDS, wait SECONDS, show, pref KEY, quit"); break;
				}
			}
			catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
			{
				// Only these three kinds of exception are printed and the loop goes on; any other
				// kind leaves Main.
				Console.WriteLine("? " + e.Message);
			}
			Report();
		}
		// End of input saves the preferences, as quit does.
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The invariant culture makes "0.5" parse with a dot whatever the machine's locale.
	/// </summary>
	static float Seconds(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	// A button press, once the scene's due Starts have run: the public method of the first active
	// script of that name, then one frame.
	public static void Click(string target)
	{
		Engine.StartDue();
		string[] p = target.Split('.');
		// Only an object active in the hierarchy counts, so a script on an object that is turned
		// off is never clicked.
		MonoBehaviour m = Engine.Objects().SelectMany(g => g.GetComponents<MonoBehaviour>())
			.FirstOrDefault(c => c.GetType().Name == p[0] && c.gameObject.activeInHierarchy);
		// GetMethod finds only a public method with no parameters; a target without a dot makes
		// p[1] throw IndexOutOfRangeException.
		MethodInfo method = m?.GetType().GetMethod(p[1], Type.EmptyTypes);
		if (method == null) throw new ArgumentException("no button " + target + " here");
		try { method.Invoke(m, null); }
		catch (TargetInvocationException e) { Console.WriteLine("! " + e.InnerException.GetType().Name + ": " + e.InnerException.Message); }
		Engine.Frame();
	}

	static void Show()
	{
		Console.WriteLine("scene: " + Engine.SceneName);
		var live = Engine.Objects().Where(g => g.activeInHierarchy).ToList();
		Console.WriteLine("canvases: " + string.Join(", ", live.SelectMany(g => g.GetComponents<Canvas>()).Where(c => c.enabled).Select(c => c.name)));
		foreach (Text t in live.SelectMany(g => g.GetComponents<Text>()).Where(t => t.enabled && t.text != ""))
			Console.WriteLine("  " + t.name + ": " + t.text);
	}

	/// <summary>
	/// The number of Engine.Errors entries already printed, so each error appears once.
	/// </summary>
	static int reported;
	static void Report()
	{
		for (; reported < Engine.Errors.Count; reported++) Console.Error.WriteLine("! " + Engine.Errors[reported]);
		// If Errors has been cleared, the count is pulled back so that new errors are not skipped.
		if (reported > Engine.Errors.Count) reported = Engine.Errors.Count;
	}
}
