// The start: plays the engine's part for the game's scripts, one action a line from standard input
// (load, add, set, click, drag, touch, wait, show; see README.md), through the engine stand-in.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
	/// <summary>
	/// Every Component type in the assemblies that hold Globals, Component and tk2dTextMesh, so
	/// that "add" and "set" can find a type by its simple name. When two types share a name, the
	/// first one found wins.
	/// </summary>
	static readonly Type[] componentTypes = new[] { typeof(Globals), typeof(Component), typeof(tk2dTextMesh) }
		.SelectMany(type => type.Assembly.GetTypes()).Where(type => typeof(Component).IsAssignableFrom(type)).ToArray();

	static void Main()
	{
		// With the invariant culture, the parsing below reads "2.5" as two and a half on any
		// machine, and the positions that "show" prints use a dot.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Runs of spaces make no empty words, so an object or component name cannot itself
			// hold a space.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			// Blank lines and lines whose first word starts with # are skipped as comments.
			if (words.Length == 0 || words[0].StartsWith("#")) continue;
			try
			{
				Act(words);
			}
			catch (Exception problem)
			{
				// A bad action prints its line and message, then input goes on with the next line.
				// A missing word reaches here as an index error. Whatever the action did before it
				// failed stays done.
				Console.WriteLine(line + ": " + problem.Message);
			}
		}
	}

	static void Act(string[] words)
	{
		switch (words[0])
		{
			case "load":
				Application.LoadLevel(int.Parse(words[1]));
				break;
			case "add":
				// Reuses the first live object with that name, or makes a new one. Each later word
				// names a component type, so "add Box Pickup Collider" gives Box two components.
				GameObject target = GameObject.Find(words[1]) ?? new GameObject(words[1]);
				foreach (string name in words.Skip(2))
					target.AddComponent(componentTypes.FirstOrDefault(type => type.Name == name) ?? throw new ArgumentException("unknown component " + name));
				break;
			case "set":
				Set(words[1], words[2]);
				break;
			case "click":
				GameObject pressed = Find(words[1]);
				// The pointer is not moved, so Input.mousePosition keeps whatever the last "drag"
				// left.
				pressed.SendMessage("OnMouseDown");
				pressed.SendMessage("OnMouseUp");
				break;
			case "drag":
				GameObject held = Find(words[1]);
				// The camera maps world to screen one to one, so the pointer lands exactly on the
				// object and the grab offset is zero. For an object at (10, 20, 0), "drag Box 50
				// 60" grabs at (10, 20, 0) and lets go at (50, 60, 0) after one drag message.
				Input.mousePosition = Camera.main.WorldToScreenPoint(held.transform.position);
				held.SendMessage("OnMouseDown");
				Input.mousePosition = new Vector3(float.Parse(words[2]), float.Parse(words[3]), 0);
				held.SendMessage("OnMouseDrag");
				held.SendMessage("OnMouseUp");
				break;
			case "touch":
				GameObject one = Find(words[1]), other = Find(words[2]);
				// Both objects are checked before any message is sent. Each object then gets the
				// other's collider, the first-named object first.
				Collider oneCollider = one.GetComponent<Collider>() ?? throw new ArgumentException(one.name + " has no Collider");
				Collider otherCollider = other.GetComponent<Collider>() ?? throw new ArgumentException(other.name + " has no Collider");
				one.SendMessage("OnTriggerEnter", otherCollider);
				other.SendMessage("OnTriggerEnter", oneCollider);
				break;
			case "wait":
				// The seconds become whole frames of Scene.frameLength: "wait 1" plays 50 frames.
				Scene.Run(double.Parse(words[1]));
				break;
			case "show":
				Show();
				break;
			default:
				throw new ArgumentException("unknown action " + words[0]);
		}
	}

	static GameObject Find(string name)
	{
		return GameObject.Find(name) ?? throw new ArgumentException("unknown object " + name);
	}

	/// <summary>
	/// A scene's wiring: a public field of one of the object's components, or its tag; Globals and
	/// MusicGlobal hold shared values.
	/// </summary>
	static void Set(string path, string value)
	{
		string[] parts = path.Split('.', 2);
		// The path splits at its first dot only, so a path with no dot fails on parts[1].
		if (parts[0] == "Globals" || parts[0] == "MusicGlobal")
		{
			// Fields of Globals and MusicGlobal are static, so they are written with no target
			// object. Only public fields are found.
			FieldInfo shared = componentTypes.First(type => type.Name == parts[0]).GetField(parts[1]) ?? throw new ArgumentException("unknown field " + path);
			shared.SetValue(null, Value(shared.FieldType, value));
			return;
		}
		GameObject target = Find(parts[0]);
		// "tag" is checked before any field, so a component field named tag cannot be set this
		// way.
		if (parts[1] == "tag")
		{
			target.tag = value;
			return;
		}
		// The first component, in the order added, that has a public field with this name takes
		// the value.
		Component owner = target.GetComponents<Component>().FirstOrDefault(component => component.GetType().GetField(parts[1]) != null) ?? throw new ArgumentException("unknown field " + path);
		FieldInfo field = owner.GetType().GetField(parts[1]);
		field.SetValue(owner, Value(field.FieldType, value));
	}

	static object Value(Type type, string value)
	{
		// An object field takes an object name. A component field takes an object name and gets
		// that object's first component of a fitting type, so "set Stairs.ones Climber" wires
		// Climber's animator. Any other type goes through Convert.ChangeType, so "3" becomes an
		// int.
		if (type == typeof(GameObject)) return Find(value);
		if (typeof(Component).IsAssignableFrom(type))
			return Find(value).GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType) ?? throw new ArgumentException(value + " has no " + type.Name);
		return Convert.ChangeType(value, type);
	}

	/// <summary>
	/// The loaded level, what a player would see of each live object, and the shared values.
	/// </summary>
	static void Show()
	{
		Console.WriteLine("level " + Application.loadedLevel);
		foreach (GameObject shown in Scene.objects)
		{
			// An object at (10, 20, 0) whose text mesh last committed "hi" prints as "  Box (10,
			// 20, 0) text "hi"".
			string seen = "";
			foreach (Component component in shown.GetComponents<Component>())
			{
				// This is the text as of the last Commit, not the current text field.
				if (component is tk2dTextMesh text) seen += " text \"" + text.shown + "\"";
				if (component is tk2dSpriteAnimator animator) seen += " clip " + animator.shown;
				if (component is AudioSource sound && sound.isPlaying) seen += " sound playing";
			}
			Console.WriteLine("  " + shown.name + " " + shown.transform.position + seen);
		}
		foreach (Type type in new[] { typeof(Globals), typeof(MusicGlobal) })
			Console.WriteLine(type.Name + ": " + string.Join(", ", type.GetFields().Select(field => field.Name + " " + field.GetValue(null))));
	}
}
