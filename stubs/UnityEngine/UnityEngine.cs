// A stand-in for the Unity engine, which no registry serves. Engine.Step runs one frame.
using System.Reflection;

namespace UnityEngine;

public static class Engine {
	internal static List<Component> components = new();
	static HashSet<Component> started = new();
	static List<(double time, Action run)> timers = new();
	static double time;
	internal static void At (float delay, Action run) => timers.Add((time + delay, run));
	public static void Send (object target, string message, params object[] args) => target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(target, args);
	public static void Step (float seconds) {
		// FixedUpdate runs exactly once per Step here, while Unity runs it at a fixed timestep,
		// zero or more times per frame.
		foreach (var message in new[] { "Start", "FixedUpdate", "Update" })
			foreach (var c in components.ToArray())
				if (c && (message != "Start" || started.Add(c))) Send(c, message);
		time += seconds;
		var due = timers.FindAll(t => t.time <= time);
		timers.RemoveAll(due.Contains);
		due.ForEach(t => t.run());
	}
}

public class Object {
	public string name;
	internal bool gone;
	public static implicit operator bool (Object o) => o != null && !o.gone && !(o is Component c && c.gameObject.gone);
	public static void Destroy (Object o, float delay = 0) => Engine.At(delay, () => o.gone = true);
	/// <summary>
	/// The clone gets only a Transform, unlike Unity, which copies every component and child of the
	/// original.
	/// </summary>
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) => new(original.name + "(Clone)") { transform = { position = position, rotation = rotation } };
}

public class GameObject : Object {
	public Transform transform;
	public GameObject (string name) { this.name = name; transform = AddComponent<Transform>(); }
	public T AddComponent<T> () where T : Component, new() {
		var c = new T { gameObject = this };
		Engine.components.Add(c);
		Engine.Send(c, "OnEnable");
		return c;
	}
	public T GetComponent<T> () => Engine.components.Where(c => c.gameObject == this).OfType<T>().FirstOrDefault();
	public static GameObject Find (string name) => Engine.components.Find(c => c is Transform && c && c.gameObject.name == name)?.gameObject;
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {
	public void Invoke (string method, float delay) => Engine.At(delay, () => Engine.Send(this, method));
}

public class Transform : Component { public Vector3 position; public Quaternion rotation; }
public class Rigidbody : Component { public Vector3 velocity; }
public class Collision { }
public class RuntimeAnimatorController : Object { }

public class Animator : Component {
	public Dictionary<string, bool> bools = new();
	public string state;
	public RuntimeAnimatorController runtimeAnimatorController;
	public void SetBool (string name, bool value) => bools[name] = value;
	public void Play (string state) => this.state = state;
	public void Stop () => state = null;
}

public static class Resources {
	public static Object Load (string path) => File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".controller")) ? new RuntimeAnimatorController { name = path } : null;
}

public record struct Vector3 (float x, float y, float z);

public record struct Quaternion (Vector3 eulerAngles) {
	public static readonly Quaternion identity;
	/// <summary>
	/// Angles stay as given, so a z of -10 reads back as -10, while Unity normalises eulerAngles
	/// and gives 350.
	/// </summary>
	public static Quaternion Euler (Vector3 euler) => new(euler);
}
