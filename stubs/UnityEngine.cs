// Stand-in for the Unity engine: only the members that src/ and example.cs call.
global using Vector3 = System.Numerics.Vector3;
using System.Numerics;

namespace UnityEngine;

public static class Vector3Extensions {
	extension(Vector3 v) {
		public float x => v.X;
		public float y => v.Y;
		public float z => v.Z;
		public static Vector3 up => Vector3.UnitY;
		public static Vector3 back => new(0, 0, -1);
	}
}

public class GameObject {
	public Transform transform = new();
}

public class Component {
	static List<Component> all = new();
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public Component() { all.Add(this); }
	/// <summary>
	/// Throws when nothing matches, where Unity returns null.
	/// </summary>
	public T GetComponent<T>() where T : Component => all.OfType<T>().First(c => c.gameObject == gameObject);
}

public class MonoBehaviour : Component {}

public class Transform {
	public Vector3 position;
	public Quaternion rotation = Quaternion.Identity;
	public Vector3 forward => Vector3.Transform(Vector3.UnitZ, rotation);
	public void Translate(Vector3 v) => position += Vector3.Transform(v, rotation);
	public void RotateAround(Vector3 point, Vector3 axis, float angle) {
		var turn = Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180);
		position = point + Vector3.Transform(position - point, turn);
		rotation = turn * rotation;
	}
}

public struct Bounds { public Vector3 extents; }

public class Collider : Component { public Bounds bounds; }

public class Rigidbody : Component {
	public Vector3 velocity;
	public void AddForce(Vector3 force) => velocity += force * 0.02f;
}

public class Camera : Component { public static Camera main; }

public static class Input {
	public static string held;
	public static bool GetKey(string name) => held.Split(' ').Contains(name);
	/// <summary>
	/// True on every held frame, unlike Unity, which reports only the frame of the press.
	/// </summary>
	public static bool GetButtonDown(string name) => GetKey(name);
	public static float GetAxis(string name) => GetKey(name) ? 1 : 0;
}

public static class Physics {
	/// <summary>
	/// Tests only whether the ray crosses the plane y = 0, not colliders as Unity does.
	/// </summary>
	public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance) => origin.Y >= 0 && origin.Y + direction.Y * maxDistance <= 0;
}

public static class Application { public static void Quit() => Environment.Exit(0); }

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
