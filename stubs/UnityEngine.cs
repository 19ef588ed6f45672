// Stand-in for Unity and its UNet networking: only the members the scripts use.
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class VectorExtensions { extension(Vector3 v) { public float y => v.Y; } }
	public class SerializeField : System.Attribute { }
	public class Transform { public Vector3 position; }
	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Unlike Unity, this stub finds only non-public methods and silently skips components
		/// without one.
		/// </summary>
		public void SendMessage(string name) => gameObject.components.ForEach(c => c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null));
	}
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Rigidbody : Component { public Vector3 velocity; }
	public class Camera : Behaviour { public static Camera main; }
	public class GameObject
	{
		public Transform transform = new();
		public bool activeSelf = true;
		public List<Component> components = new();
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
	}
	public static class Time { public static float deltaTime = 0.02f; }
	public static class Input
	{
		public static string held = "";
		/// <summary>
		/// A key counts as held if its name appears anywhere in held, not from a real key state as
		/// in Unity.
		/// </summary>
		public static bool GetKey(string name) => held.Contains(name);
	}
}

namespace UnityEngine.Networking
{
	public class NetworkBehaviour : MonoBehaviour { public bool isLocalPlayer; }
	public class NetworkManager : MonoBehaviour
	{
		public static NetworkManager singleton;
		public object matchMaker;
		// No matchmaking service is reached.
		public void StartMatchMaker() => matchMaker = new();
	}
}
