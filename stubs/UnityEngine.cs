// A stand-in for the Unity engine, not the engine: only the UnityEngine members that the boss scripts call, and the
// few that the example and the tests use to play the engine's part (making objects, sending Awake, Update and the
// animation events, setting Time.deltaTime, reading the triggers that an Animator received).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.transform.position = position;
			return copy;
		}

		public string name;
	}

	public class GameObject : Object
	{
		public GameObject(string name)
		{
			this.name = name;
			this.transform = this.AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)this.AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)this.components.Find((Component component) => component is T);
		}

		// Calls the method of that name, private too, on each component that has one, as the engine does.
		public void SendMessage(string methodName)
		{
			foreach (Component component in this.components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				method?.Invoke(component, null);
			}
		}

		public readonly Transform transform;

		private readonly List<Component> components = new List<Component>();
	}

	public class Component : Object
	{
		public T GetComponent<T>() where T : Component
		{
			return this.gameObject.GetComponent<T>();
		}

		public Transform transform
		{
			get
			{
				return this.gameObject.transform;
			}
		}

		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Transform GetChild(int index)
		{
			return this.children[index];
		}

		public Transform parent
		{
			get
			{
				return this.parentTransform;
			}
			set
			{
				this.parentTransform?.children.Remove(this);
				this.parentTransform = value;
				value?.children.Add(this);
			}
		}

		public int childCount
		{
			get
			{
				return this.children.Count;
			}
		}

		public Vector3 position;

		private Transform parentTransform;

		private readonly List<Transform> children = new List<Transform>();
	}

	public class Animator : Component
	{
		public void SetTrigger(string name)
		{
			this.triggers.Add(name);
		}

		// The host reads the triggers set and clears them once it has started the states that they lead to.
		public readonly List<string> triggers = new List<string>();
	}

	public struct Vector3
	{
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", this.x, this.y, this.z);
		}

		public float x;

		public float y;

		public float z;
	}

	// No rotation is kept: every object stands unrotated.
	public struct Quaternion
	{
		public static readonly Quaternion identity;
	}

	public static class Time
	{
		// Set by whoever plays the frames.
		public static float deltaTime;
	}

	public static class Random
	{
		// The max is excluded.
		public static int Range(int min, int max)
		{
			return Random.generator.Next(min, max);
		}

		private static readonly System.Random generator = new System.Random();
	}
}
