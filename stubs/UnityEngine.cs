// Stand-in for the Unity engine (UnityEngine), which is not part of this project and is not
// rebuilt here: only the members that the game's scripts and the example host call, each doing
// its plain work. No rendering, physics or scene loading.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// The live objects of the scene: what Instantiate has put in and Destroy has not taken out.
		/// </summary>
		public static List<GameObject> live = new List<GameObject>();

		/// <summary>
		/// A new object named after the original with "(Clone)", at that place, carrying a copy of
		/// each of the original's components.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in original.components)
			{
				Component copied = (Component)component.MemberwiseClone();
				copied.gameObject = copy;
				copy.components.Add(copied);
			}
			live.Add(copy);
			return copy;
		}

		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
				live.Remove(gameObject);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour { }

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class GameObject : Object
	{
		public Transform transform;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
		}

		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on each component that has it.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			}
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Vector2 { }

	public struct Quaternion { }

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		/// <summary>In [0, 1).</summary>
		public static float value => generator.NextSingle();

		public static void InitState(int seed) => generator = new System.Random(seed);
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		/// <summary>The clip that the last CrossFade made the one playing.</summary>
		public string playing { get; private set; }

		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name))
					states[name] = new AnimationState();
				return states[name];
			}
		}

		public void CrossFade(string animation) => playing = animation;
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Collision
	{
		/// <summary>The other object.</summary>
		public GameObject gameObject;

		public Collision(GameObject other) => gameObject = other;
	}

	[System.AttributeUsage(System.AttributeTargets.Field)]
	public class SerializeField : System.Attribute { }
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The build index last asked for; -1 while none is.</summary>
		public static int asked = -1;

		public static void LoadScene(int sceneBuildIndex) => asked = sceneBuildIndex;
	}
}

namespace UnityEngine.UI
{
	// controlador.cs and controlador3.cs import this namespace and use nothing of it.
	class Image { }
}
