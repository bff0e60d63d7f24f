// Stand-in for the game engine (namespace UnityEngine), which can't be had here and is not rebuilt:
// game objects with a name, a tag, a Transform and components, kept in the Scene. No rendering,
// physics or input device: the host sends the messages that those would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// A copy named "NAME(Clone)" joins the scene; the originals are blank placeholders.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			return new GameObject(((GameObject)original).name + "(Clone)");
		}

		public static void Destroy(Object target)
		{
			if (target is GameObject gameObject) Scene.Remove(gameObject);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).kept = true;
		}
	}

	public class GameObject : Object
	{
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform = new Transform();
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		internal bool kept;

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool live)
		{
			this.name = name;
			transform.gameObject = this;
			if (live) Scene.objects.Add(this);
		}

		public static GameObject Find(string name)
		{
			return Scene.objects.Find(gameObject => gameObject.name == name);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Runs the new component's Awake at once.
		/// </summary>
		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			component.Call("Awake", null);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		/// <summary>
		/// Calls that method, public or not, on each component that has it.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
				if (!destroyed) component.Call(methodName, value);
		}
	}

	public class Component : Object
	{
		internal const BindingFlags anyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal bool started;

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal object Call(string methodName, object value)
		{
			MethodInfo method = GetType().GetMethod(methodName, anyInstance);
			if (method == null) return null;
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
			return method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public void Translate(Vector3 translation)
		{
			position += translation;
		}
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Scene.StartCoroutine(this, routine);
		}

		public void StartCoroutine(string methodName)
		{
			StartCoroutine((IEnumerator)Call(methodName, null));
		}
	}

	public class Collider : Component
	{
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}
}
