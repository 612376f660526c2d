// A plain stand-in for the Unity engine, which these machines lack: only the members that the
// scripts, the example and the tests call. It renders nothing and runs no physics.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		
		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}
	
	public struct Color {
		public float r, g, b, a;
		public static Color yellow = new Color { r = 1, g = 1, a = 1 };
		
		public override string ToString () {
			return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}
	
	public class Material {
		public Color color;
	}
	
	public class GameObject {
		// The scene being built now; Find takes the newest object of a name, so each new scene
		// stands alone.
		static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name, tag;
		public Transform transform;
		
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}
		
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		
		public T GetComponent<T> () where T : Component {
			return (T)components.Find(c => c is T);
		}
		
		public static GameObject Find (string name) {
			return scene.FindLast(o => o.name == name);
		}
	}
	
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		
		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
		
		public bool CompareTag (string tag) {
			return gameObject.tag == tag;
		}
	}
	
	public class Transform : Component {
		public Vector3 position;
	}
	
	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	
	public class Renderer : Component {
		public Material material = new Material();
	}
	
	public class TextMesh : Component {
		public string text;
	}
	
	public static class Gizmos {
		public static Color color;
		
		// Draws nothing: writes the sphere as one line.
		public static void DrawSphere (Vector3 center, float radius) {
			Console.WriteLine("Sphere at " + center + ", radius " + radius + ", " + color);
		}
	}
}
