// Stand-in for the Unity engine: only what src/, the other stubs and the start call, on a plain frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// True for any non-null reference, even after Destroy, unlike Unity, where a destroyed
		/// object tests false.
		/// </summary>
		public static implicit operator bool(Object o) => o != null;

		public static void Destroy(Object obj, float t = 0) => Engine.Later(t, () =>
		{ if (obj is Component c) c.gameObject.components.Remove(c); else Engine.objects.Remove((GameObject)obj); });

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var from = original as GameObject ?? (original as Component).gameObject;
			// The clone is always active, unlike Unity, where it keeps the original's active
			// state, so cloning an inactive template still yields a visible, updated object.
			var copy = new GameObject(from.name + "(Clone)") { tag = from.tag };
			(copy.transform.position, copy.transform.rotation, copy.transform.localScale) = (position, rotation, from.transform.localScale);
			foreach (var c in from.components) copy.Add((Component)c.MemberwiseClone());
			return (T)(original is GameObject ? copy : (Object)copy.transform);
		}
	}

	public class GameObject : Object
	{
		public string tag;
		public Transform transform = new();
		internal List<Component> components = new();
		internal bool active = true;

		public GameObject(string name) { this.name = name; transform.gameObject = this; Engine.objects.Add(this); }
		public T AddComponent<T>() where T : Component, new() => (T)Add(new T());
		public void SetActive(bool value) => active = value;
		public void SendMessage(string methodName) { foreach (var c in components.ToList()) Engine.Send(c, methodName); }
		/// <summary>
		/// An undefined tag gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Scene().Where(o => o.tag == tag).ToArray();

		internal Component Add(Component c)
		{
			c.gameObject = this;
			c.started = false;
			components.Add(c);
			Engine.Send(c, "Awake");
			Engine.Send(c, "OnEnable");
			return c;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool started;
		public Transform transform => gameObject.transform;
		public Rigidbody2D rigidbody2D => gameObject.components.OfType<Rigidbody2D>().FirstOrDefault();
	}

	public class Transform : Component { public Vector3 position, localScale = new(1, 1, 1); public Quaternion rotation; }
	public class Rigidbody2D : Component { public Vector2 velocity; }
	public class AudioClip : Object { }
	public class AudioSource : Component { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine($"Sound {clip.name} at {position}"); }

	public class MonoBehaviour : Component
	{
		public void Invoke(string methodName, float time) => Engine.Later(time, () => Engine.Send(this, methodName));
		public static void print(object message) => Console.WriteLine(message);
	}

	public record struct Vector2(float x, float y);

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	public record struct Quaternion(Vector3 eulerAngles)
	{
		public static Quaternion identity => default;
		public static Quaternion Euler(float x, float y, float z) => new(new(x, y, z));
		public override string ToString() => eulerAngles.ToString();
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		static KeyCode? pressed, down;
		public static void Press(KeyCode key) => pressed = key;
		public static bool GetKeyDown(KeyCode key) => down == key;
		internal static void NextFrame() { down = pressed; pressed = null; }
	}

	public static class Application { public static void Quit() => Environment.Exit(0); }
	/// <summary>
	/// deltaTime stays fixed at 0.02, unlike Unity, where it varies with frame time; Frame also
	/// calls FixedUpdate exactly once per frame.
	/// </summary>
	public static class Time { public static float time, deltaTime = 0.02f; }

	public static class Engine
	{
		internal static List<GameObject> objects = new();
		static List<(float at, Action run)> later = new();

		internal static void Later(float t, Action run) => later.Add((Time.time + t, run));
		internal static void Send(Component c, string methodName) => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		public static GameObject[] Scene() => objects.Where(o => o.active).ToArray();
		static List<Component> Components() => Scene().SelectMany(o => o.components).ToList();

		public static void Frame()
		{
			Time.time += Time.deltaTime;
			Input.NextFrame();
			foreach (var c in Components().Where(c => !c.started)) { c.started = true; Send(c, "Start"); }
			Components().ForEach(c => Send(c, "FixedUpdate"));
			foreach (var body in Components().OfType<Rigidbody2D>()) body.transform.position += new Vector3(body.velocity.x, body.velocity.y, 0) * Time.deltaTime;
			Components().ForEach(c => Send(c, "Update"));
			foreach (var due in later.Where(l => l.at <= Time.time).ToList()) { later.Remove(due); due.run(); }
		}
	}
}
