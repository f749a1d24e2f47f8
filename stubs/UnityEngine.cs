// A plain stand-in for the Unity engine (Unity is not rebuilt): only what the scripts and Play.cs use.
global using Vector3 = System.Numerics.Vector3;
global using Color = System.Numerics.Vector3;
namespace UnityEngine;

public static class UnityNames {
	extension(Vector3 v) {
		public float x => v.X;
		public static Vector3 up => Vector3.UnitY;
		public static Vector3 right => Vector3.UnitX;
		public static Vector3 green => Vector3.UnitY;
		public static Vector3 red => Vector3.UnitX;
	}
}

public class Material { public Color color; }
public class Renderer { public Material material = new(); }
public class Transform { public Vector3 position, localScale = Vector3.One; public Transform parent; }

public class GameObject {
	public static List<GameObject> scene = new();
	public string tag;
	public bool activeInHierarchy = true;
	public Transform transform = new();
	public Renderer renderer = new();
	public GameObject () { scene.Add(this); }
	public void SetActive (bool value) { activeInHierarchy = value; }
	/// <summary>
	/// Casts the object itself, throwing if it is not a T, whereas Unity returns an attached
	/// component or null.
	/// </summary>
	public T GetComponent<T> () => (T)(object)this;
	public static GameObject FindGameObjectWithTag (string tag) => scene.Find(g => g.tag == tag);
}

public class MonoBehaviour : GameObject { public GameObject gameObject => this; }

public static class PlayerPrefs {
	public static int GetInt (string key) => AppContext.GetData(key) as int? ?? 0;
	public static void SetInt (string key, int value) { AppContext.SetData(key, value); }
}

public enum TouchPhase { Began }
public struct Touch { public TouchPhase phase; }
public static class Input {
	public static int touchCount;
	public static Touch GetTouch (int index) => new();
}

public static class Time { public static float timeSinceLevelLoad; }

public static class Application {
	public static string loadedLevelName = "Main";
	/// <summary>
	/// Only prints the name, whereas Unity loads the level.
	/// </summary>
	public static void LoadLevel (string name) { Console.WriteLine("LoadLevel " + name); }
}
