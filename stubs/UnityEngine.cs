// A plain stand-in for the Unity engine: only the members that the scripts of src/, example/ and
// tests/ call. It leaves out rendering, physics, input, sound, scenes and their loading, the
// transform hierarchy, prefab assets and the frame loop; the host (example/) calls the scripts
// itself. Removal is immediate, but a removed object's fields stay readable.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool removed;

		// True only for a live, non-null object, as the scripts' "if (!Player)" expects.
		public static implicit operator bool (Object obj)
		{
			return obj != null && !obj.removed;
		}

		public static void Destroy (Object obj)
		{
			if (!obj)
			{
				return;
			}
			obj.removed = true;
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				foreach (Component component in gameObject.components)
				{
					component.removed = true;
				}
				GameObject.live.Remove(gameObject);
			}
		}

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.tag = original.tag;
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		public static void DontDestroyOnLoad (GameObject target)
		{
			target.kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		// Every GameObject made and not yet removed, in the order they were made.
		public static readonly List<GameObject> live = new List<GameObject>();

		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			live.Add(this);
		}

		public bool CompareTag (string tag)
		{
			return this.tag == tag;
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent (Type type)
		{
			return components.FirstOrDefault(type.IsInstanceOfType);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public Component GetComponent (Type type)
		{
			return gameObject.GetComponent(type);
		}
	}

	public class MonoBehaviour : Component
	{
		// The host calls Start and the frame methods only while this is true.
		public bool enabled = true;
	}

	public class Collider : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		// Degrees about this transform's own axes.
		public void Rotate (float x, float y, float z)
		{
			rotation = rotation * Quaternion.Euler(x, y, z);
		}

		public Vector3 TransformPoint (Vector3 point)
		{
			return position + rotation * point;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public static Vector3 up { get { return new Vector3(0, 1, 0); } }

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator * (Vector3 v, float f)
		{
			return new Vector3(v.x * f, v.y * f, v.z * f);
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

		public Quaternion (float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		// Degrees: about z first, then x, then y.
		public static Quaternion Euler (float x, float y, float z)
		{
			return About(0, 1, 0, y) * About(1, 0, 0, x) * About(0, 0, 1, z);
		}

		static Quaternion About (float ax, float ay, float az, float degrees)
		{
			double half = degrees * Math.PI / 360;
			float sin = (float)Math.Sin(half);
			return new Quaternion(ax * sin, ay * sin, az * sin, (float)Math.Cos(half));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// v + w t + u × t, with u = (x, y, z) and t = 2 u × v.
		public static Vector3 operator * (Quaternion q, Vector3 v)
		{
			float tx = 2 * (q.y * v.z - q.z * v.y);
			float ty = 2 * (q.z * v.x - q.x * v.z);
			float tz = 2 * (q.x * v.y - q.y * v.x);
			return new Vector3(
				v.x + q.w * tx + q.y * tz - q.z * ty,
				v.y + q.w * ty + q.z * tx - q.x * tz,
				v.z + q.w * tz + q.x * ty - q.y * tx);
		}
	}

	public static class Mathf
	{
		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0, 1);
		}
	}

	public static class Time
	{
		// Set by the host before each frame.
		public static float deltaTime;
	}

	public static class Application
	{
		public static int loadedLevel;

		// The new level's scene is not loaded: only the old one is cleared.
		public static void LoadLevel (int index)
		{
			loadedLevel = index;
			foreach (GameObject gameObject in GameObject.live.Where(o => !o.kept).ToList())
			{
				Object.Destroy(gameObject);
			}
		}
	}
}
