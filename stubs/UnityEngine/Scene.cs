// Stand-in for the game engine's frame loop and scene loading, which is not rebuilt: Scene.Run plays
// frames of a fixed length; scenes are not written, so the host adds a scene's objects itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Scene
	{
		public const double frameLength = 0.02;
		public static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static double now;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double resumeAt;
		}

		/// <summary>
		/// Each frame: Start once for new components, Update on each live one, then the coroutines
		/// that are due.
		/// </summary>
		public static void Run(double seconds)
		{
			for (long frame = (long)Math.Round(seconds / frameLength); frame > 0; frame--)
			{
				now += frameLength;
				foreach (Component component in Live())
					if (!component.gameObject.destroyed && !component.started)
					{
						component.started = true;
						component.Call("Start", null);
					}
				foreach (Component component in Live())
					if (!component.gameObject.destroyed && component.started) component.Call("Update", null);
				foreach (Routine routine in routines.ToArray())
					if (routines.Contains(routine) && now >= routine.resumeAt - 1e-6) Step(routine);
			}
		}

		static Component[] Live()
		{
			return objects.SelectMany(gameObject => gameObject.components).ToArray();
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
		{
			Routine routine = new Routine { owner = owner, steps = steps };
			routines.Add(routine);
			Step(routine);
		}

		static void Step(Routine routine)
		{
			if (!routine.steps.MoveNext()) routines.Remove(routine);
			else routine.resumeAt = now + ((routine.steps.Current as WaitForSeconds)?.seconds ?? 0);
		}

		internal static void Remove(GameObject gameObject)
		{
			gameObject.destroyed = true;
			objects.Remove(gameObject);
			routines.RemoveAll(routine => routine.owner.gameObject == gameObject);
		}
	}

	public static class Time
	{
		public static float deltaTime = (float)Scene.frameLength;
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; private set; }

		/// <summary>
		/// Destroys every object not kept by DontDestroyOnLoad.
		/// </summary>
		public static void LoadLevel(int index)
		{
			foreach (GameObject gameObject in Scene.objects.ToArray())
				if (!gameObject.kept) Scene.Remove(gameObject);
			loadedLevel = index;
		}

		/// <summary>
		/// Prints the address, as the device that would open it.
		/// </summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine(url);
		}
	}

	public static class Resources
	{
		/// <summary>
		/// The art is missing: a blank placeholder, outside the scene, named after the path's last part.
		/// </summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			return new GameObject(path.Substring(path.LastIndexOf('/') + 1), false);
		}
	}
}
