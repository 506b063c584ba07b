// A stand-in for Unity, its cross-platform input and Google Mobile Ads.
global using Vector2 = UnityEngine.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => default;
		public static Vector3 up => new (0, 1);
		public static Vector3 down => new (0, -1);
		public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator * (Vector3 a, float f) => new (a.x * f, a.y * f, a.z * f);
		public static Vector3 operator / (Vector3 a, float f) => new (a.x / f, a.y / f, a.z / f);
	}

	public struct Quaternion { public static Quaternion identity => default; }

	public struct Color
	{
		public float a;
		public static Color black => new () { a = 1 };
		public static Color operator + (Color c, Color d) => new () { a = c.a + d.a };
		public static Color operator * (Color c, float f) => new () { a = c.a * f };
	}

	public enum ForceMode { Acceleration, Impulse }
	public enum TouchPhase { Began, Ended }
	public struct Touch { public TouchPhase phase; }

	public static class Input
	{
		public static Touch[] touches = { };
		public static int touchCount => touches.Length;
		public static Touch GetTouch (int index) => touches[index];
	}

	public static class Time { public static float deltaTime, time; }
	public static class Random { public static int Range (int min, int max) => System.Random.Shared.Next (min, max); }

	public static class Application
	{
		public static bool quit;
		public static void Quit () => quit = true;
	}

	public class RequireComponent : Attribute { public RequireComponent (Type type) { } }

	public class GameObject
	{
		public static List<GameObject> scene = new ();
		public string tag;
		public bool activeSelf = true;
		public GameObject parent;
		public Vector3 position;
		internal bool started;
		internal float destroyAt = float.MaxValue;
		internal List<Component> components = new ();
		public GameObject () => scene.Add (this);
		public GameObject transform => this;
		public void Translate (Vector3 offset) => position += offset;
		public bool activeInHierarchy => activeSelf && (parent == null || parent.activeInHierarchy);
		public void SetActive (bool value) => activeSelf = value;
		/// <summary>
		/// First throws when no active object has the tag, unlike Unity, which returns null.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) => scene.First (o => o.tag == tag && o.activeInHierarchy);

		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		/// <summary>
		/// Only the object and its direct children are searched, unlike Unity, which searches all
		/// descendants.
		/// </summary>
		public T[] GetComponentsInChildren<T> () => scene.Where (o => o == this || o.parent == this).SelectMany (o => o.components.OfType<T> ()).ToArray ();

		public void SendMessage (string methodName, object value = null)
		{
			foreach (var component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, value == null ? null : new[] { value });
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public GameObject transform => gameObject;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		public static void Destroy (GameObject target, float t) => target.destroyAt = Math.Min (target.destroyAt, Time.time + t);

		/// <summary>
		/// Only a shallow copy of the components is made, with no children, tag or parent, unlike
		/// Unity, which clones the whole hierarchy.
		/// </summary>
		public static GameObject Instantiate (object original, Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject { position = position };
			foreach (var component in (original as GameObject ?? ((Component) original).gameObject).components)
			{
				var clone = (Component) component.MemberwiseClone ();
				clone.gameObject = copy;
				copy.components.Add (clone);
			}
			return copy;
		}
	}

	public class MonoBehaviour : Component { public bool enabled = true; }

	/// <summary>
	/// Velocity never moves the object here, unlike Unity physics.
	/// </summary>
	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 velocity;
		public void AddForce (Vector3 force, ForceMode mode) => velocity += mode == ForceMode.Impulse ? force : force * Time.deltaTime;
	}

	public class Collider : Component { }
	public class ParticleSystem : Component { }

	public class AudioSource : Component
	{
		public float volume = 1;
		public bool isPlaying;
		/// <summary>
		/// isPlaying never returns to false, unlike Unity, where it clears when the clip ends.
		/// </summary>
		public void Play () => isPlaying = true;
	}

	public static class Engine
	{
		public static void Frame (float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			GameObject.scene.RemoveAll (o => o.destroyAt <= Time.time);
			foreach (var o in GameObject.scene.ToList ().Where (o => o.activeInHierarchy))
			{
				if (!o.started)
				{
					o.started = true;
					o.SendMessage ("Awake");
					o.SendMessage ("Start");
				}
				o.SendMessage ("FixedUpdate");
				o.SendMessage ("Update");
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }
	public class Image : MonoBehaviour { public Color color; }
}

namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		public static Dictionary<string, float> axes = new ();
		public static float GetAxis (string name) => axes.GetValueOrDefault (name);
	}
}

namespace GoogleMobileAds.Api
{
	public enum AdSize { Banner }
	public enum AdPosition { Top }
	public class AdRequest { public class Builder { public AdRequest Build () => new (); } }

	public class BannerView
	{
		string line;
		public BannerView (string adUnitId, AdSize size, AdPosition position) => line = $"banner {adUnitId} {size} {position}";
		public void LoadAd (AdRequest request) => Console.WriteLine (line);
	}
}
