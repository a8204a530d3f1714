// The host's part of the game: Unity would load the scenes, run the frames and pass the player's taps
// and keys to the scripts. This console program does it from commands typed or piped on stdin:
// wait S | click METHOD [INT] | key NAME | button NAME | hit TAG | set CLASS.FIELD VALUE | show | quit
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shared by the console loop and GameTest.Do; every command except wait, quit and a blank line
/// ends with one frame, so commands also drive the clock.
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		// Only a first argument of exactly Menu picks the classic menu; otherwise the store menu
		// loads.
		Start(1, args.Length > 0 && args[0] == "Menu" ? typeof(Menu) : typeof(MenuDinoHunterWithStoreWork));
		string line;
		// Checked before each read, so quit, or a script calling Application.Quit, ends the run at
		// once.
		while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
		{
			var output = Run(line);
			if (output != "") Console.WriteLine(output);
		}
	}

	// Loads a scene through the scene builder and runs its first frame.
	public static void Start(int level, Type menuScript)
	{
		// LoadLevel only stores a pending load that the following Frame performs at its end, so
		// builder and script must be set first and Frame must follow.
		SceneBuilder.MenuScript = menuScript;
		Engine.SceneBuilder = SceneBuilder.Build;
		Application.LoadLevel(level);
		Engine.Frame();
	}

	// Runs one command, then one frame (wait: S seconds of frames); returns what it has to say.
	public static string Run(string line)
	{
		// A blank line returns before any frame runs.
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return "";
		string output = "";
		try
		{
			switch (words[0])
			{
				// wait skips the Frame below, advancing only what Engine.Run covers; the invariant
				// culture reads 0.5 the same in any locale.
				case "wait": Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture)); return "";
				case "quit": Engine.QuitRequested = true; return "";
				case "show": output = Show(); break;
				// Each word after the method name must parse as an int; click stop finds a
				// parameterless method, click name 2 one with a single parameter.
				case "click": output = Click(words[1], words.Skip(2).Select(w => (object)int.Parse(w)).ToArray()); break;
				case "key":
					if (Enum.TryParse(words[1], out KeyCode key)) Engine.PressKey(key);
					else output = "no such key: " + words[1];
					break;
				case "button": Engine.HoldButton(words[1]); break;
				case "hit": output = Hit(words[1]); break;
				case "set": output = Set(words[1], words[2]); break;
				default: output = "unknown command: " + words[0]; break;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is OverflowException || e is InvalidCastException)
		{
			// Missing words, bad or overflowing numbers and set values that cannot be converted
			// land here; other exceptions pass up.
			output = "bad arguments: " + line;
		}
		Engine.Frame();
		return output;
	}

	/// <summary>
	/// Calls the first script in Engine.Behaviours with a public method declared on its own class
	/// whose name and parameter count match; parameter types are not compared.
	/// </summary>
	static string Click(string method, object[] args)
	{
		foreach (var b in Engine.Behaviours.ToList())
		{
			var m = b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
				.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
			if (m != null)
			{
				Engine.Call(b, m, args);
				return "";
			}
		}
		return "no live script has a public method " + method + " taking " + args.Length + " numbers";
	}

	static string Hit(string tag)
	{
		var bullet = bulletRotation.instance;
		var target = GameObject.FindWithTag(tag);
		// The bullet is checked before the target, so with neither the reply is no bullet in
		// flight.
		if (bullet == null || !bullet.gameObject.activeInHierarchy) return "no bullet in flight";
		if (target == null) return "nothing tagged " + tag;
		Engine.Collide(bullet.gameObject, target);
		return "";
	}

	static string Set(string name, string value)
	{
		// Hit_Body.killcounter splits at the last dot into type and field; with no dot no type is
		// found.
		int dot = name.LastIndexOf('.');
		var type = dot < 0 ? null : typeof(Gameplay).Assembly.GetType(name.Substring(0, dot)) ?? typeof(AS_Bullet).Assembly.GetType(name.Substring(0, dot));
		var field = type?.GetField(name.Substring(dot + 1), BindingFlags.Public | BindingFlags.Static);
		if (field == null) return "no static field " + name;
		// The text is converted to the field's type, so set Gun.isSlowMoTrue true stores a bool.
		field.SetValue(null, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
		return "";
	}

	// Object names (with positions away from the origin); a field's array elements fold into ranges: Tutorial[0 4..19].
	static List<string> Names(List<GameObject> objects)
	{
		var names = new List<string>();
		for (int i = 0; i < objects.Count; i++)
		{
			var o = objects[i];
			int open = o.name.IndexOf('[');
			if (open < 0)
			{
				names.Add(o.transform.position.magnitude > 0 ? o.name + " " + o.transform.position : o.name);
				continue;
			}
			var array = o.name.Substring(0, open + 1);
			var ranges = new List<string>();
			// Tutorial[0], Tutorial[4], Tutorial[5], Tutorial[6] in a row print as Tutorial[0
			// 4..6]; elements merge only when adjacent in the list.
			for (; i < objects.Count && objects[i].name.StartsWith(array); i++)
			{
				int index = int.Parse(objects[i].name.Substring(open + 1).TrimEnd(']'));
				int first = index;
				while (i + 1 < objects.Count && objects[i + 1].name == array + (index + 1) + "]") { i++; index++; }
				ranges.Add(index > first ? first + ".." + index : first.ToString());
			}
			// The inner loop stops past the group; stepping back lets the outer i++ land on that
			// object.
			i--;
			names.Add(array + string.Join(" ", ranges) + "]");
		}
		return names;
	}

	static string Show()
	{
		var live = Engine.Objects.Where(o => o.activeInHierarchy).ToList();
		string Join<T>(IEnumerable<T> items) => string.Join(", ", items);
		// Empty texts are left out, and prefs print in key order since PlayerPrefs keeps a sorted
		// dictionary.
		return "level " + Application.loadedLevel + ", timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture)
			+ ", volume " + AudioListener.volume.ToString(CultureInfo.InvariantCulture)
			+ ", sliders: " + Join(live.Select(o => o.GetComponent<Slider>()).Where(s => s != null).Select(s => s.gameObject.name + " " + s.value.ToString(CultureInfo.InvariantCulture)))
			+ "\nactive: " + Join(Names(live))
			+ "\ntexts: " + Join(live.Select(o => o.GetComponent<Text>()).Where(t => t != null && t.text != "").Select(t => t.gameObject.name + " \"" + t.text + "\""))
			+ "\nfills: " + Join(live.Select(o => o.GetComponent<Image>()).Where(i => i != null).Select(i => i.gameObject.name + " " + i.fillAmount.ToString(CultureInfo.InvariantCulture)))
			+ "\ngui: " + Join(GUI.Labels.Select(l => "\"" + l + "\""))
			+ "\nprefs: " + Join(PlayerPrefs.All.Select(p => p.Key + "=" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
	}
}
