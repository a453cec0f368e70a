// Stand-in for the Unity engine, with no renderer, physics or sound: what a player would see or hear change is written as a line.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
	public string name;
	internal static T Change<T>(T old, T value, string line) { if (!Equals(old, value)) System.Console.WriteLine(line); return value; }
	public static implicit operator bool(Object o) => o != null;
	/// <summary>
	/// Does nothing in this stub, and the host clears the whole scene list on load. Unity keeps
	/// such objects across scene loads.
	/// </summary>
	public static void DontDestroyOnLoad(Object target) {}
	public static T FindObjectOfType<T>() where T : Object => GameObject.scene.Where(g => g.activeSelf).Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);

	/// <summary>
	/// The clone's components get no Awake call here, while Unity calls it as part of Instantiate.
	/// </summary>
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
	{
		var clone = new GameObject(original.name + "(Clone)") { tag = original.tag, transform = new() { position = position, rotation = rotation } };
		clone.components.AddRange(original.components.Select(c => (Component)c.MemberwiseClone()));
		foreach (var c in clone.components) c.gameObject = clone;
		System.Console.WriteLine(clone.name + " spawned");
		return clone;
	}
}

public class GameObject : Object
{
	// the loaded objects, cleared by the host
	public static List<GameObject> scene = new();
	internal List<Component> components = new();
	public string tag;
	public Transform transform = new();
	public bool activeSelf { get; private set; } = true;
	public GameObject(string name) { this.name = name; scene.Add(this); }
	public void SetActive(bool value) => activeSelf = Change(activeSelf, value, name + (value ? " shown" : " hidden"));
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	/// <summary>
	/// Unity calls Awake on the new component at once. This stub leaves that to the host's Awake
	/// message.
	/// </summary>
	public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
	public static GameObject FindGameObjectWithTag(string tag) => scene.FirstOrDefault(g => g.activeSelf && g.tag == tag);

	/// <summary>
	/// In this stub a method that no component has is skipped silently, where Unity logs an error
	/// by default.
	/// </summary>
	public void SendMessage(string methodName, object value = null)
	{
		foreach (var c in components)
		{
			var m = c.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class Behaviour : Component
{
	bool on = true;
	public bool enabled { get => on; set => on = Change(on, value, gameObject.name + " " + GetType().Name + (value ? " on" : " off")); }
}

public class MonoBehaviour : Behaviour {}

public class Transform { public Vector3 position; public Quaternion rotation; }

public struct Quaternion {}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Color(float r, float g, float b, float a = 1);

public class PropertyAttribute : System.Attribute {}

public enum KeyCode { UpArrow, DownArrow, Escape }

public enum ForceMode { VelocityChange }

public static class Input
{
	// this frame's keys, filled by the host
	public static HashSet<KeyCode> pressed = new();
	public static bool GetKey(KeyCode key) => pressed.Contains(key);
	/// <summary>
	/// Same as GetKey in this stub. Unity reports true only in the frame the key is released.
	/// </summary>
	public static bool GetKeyUp(KeyCode key) => pressed.Contains(key);
}

public static class PlayerPrefs
{
	static Dictionary<string, int> prefs = new();
	public static int GetInt(string key) => prefs.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => prefs[key] = Object.Change(GetInt(key), value, "saved " + key + " = " + value);
	public static void DeleteAll() => prefs.Clear();
}

public static class Time
{
	static float scale = 1;
	public static float timeScale { get => scale; set => scale = Object.Change(scale, value, "time scale " + value); }
}

public static class QualitySettings
{
	static int level;
	public static void SetQualityLevel(int index) => level = Object.Change(level, index, "quality level " + index);
	public static int GetQualityLevel() => level;
}

public static class AudioListener
{
	static float level = 1;
	public static float volume { get => level; set => level = Object.Change(level, value, "volume " + value); }
}

public static class Application
{
	public static void OpenURL(string url) => System.Console.WriteLine("opened " + url);
}

public static class Resources
{
	// filled by the host
	public static Dictionary<string, Object[]> folders = new();
	public static T[] LoadAll<T>(string path) where T : Object => folders.GetValueOrDefault(path, new Object[0]).OfType<T>().ToArray();
}

public static class Mathf
{
	public static float Clamp(float value, float min, float max) => System.Math.Clamp(value, min, max);
}

public static class Shader
{
	public static int PropertyToID(string name) => name.GetHashCode();
}

public class Material : Object
{
	Color shown;
	Dictionary<int, float> floats = new();
	public Color color { get => shown; set => shown = Change(shown, value, name + " colour " + value); }
	public float GetFloat(int nameID) => floats.GetValueOrDefault(nameID);
	public void SetFloat(int nameID, float value) => floats[nameID] = Change(GetFloat(nameID), value, name + " float " + value);
}

public class Renderer : Component { public Material material; }

public class Rigidbody : Component
{
	public float maxAngularVelocity;
	public Vector3 angularVelocity;
	public void AddRelativeTorque(Vector3 torque, ForceMode mode) => angularVelocity = angularVelocity + torque;
}
