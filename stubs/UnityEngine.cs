// A stand-in for the Unity engine: the members src/ calls, and a frame loop.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute;

public static class VectorExtensions
{
	extension(Vector3)
	{
		public static Vector3 zero => Vector3.Zero;
		public static Vector3 Euler(float x, float y, float z) => new(x, y, z);
		// Unlike Unity's spring-damped SmoothDamp, this stub closes a share deltaTime/smoothTime
		// of the gap per call: with smoothTime 1, that is 2% each frame.
		public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime) => current + (currentVelocity = (target - current) / MathF.Max(smoothTime, Time.deltaTime)) * Time.deltaTime;
	}
	extension(ref Vector3 vector) { public void Normalize() { if (vector != Vector3.Zero) vector = Vector3.Normalize(vector); } }
}

public static class Random { static System.Random generator = new(1); public static float Range(float min, float max) => min + generator.NextSingle() * (max - min); }

public static class Input
{
	public static Gyroscope gyro = new();
	/// <summary>
	/// Axes come from environment variables, not Unity's input settings; an unset one reads as 0.
	/// </summary>
	public static float GetAxis(string axisName) => float.Parse(Environment.GetEnvironmentVariable(axisName) ?? "0");
}

public class Gyroscope { public bool enabled; public (float x, float y) gravity => (Input.GetAxis("GravityX"), Input.GetAxis("GravityY")); }

public static class Time
{
	public const float deltaTime = 0.02f;
	static void Send(string methodName) { foreach (var gameObject in GameObject.scene.ToArray()) if (gameObject.activeSelf) gameObject.SendMessage(methodName); }
	public static void Play(int frames)
	{
		Send("Awake");
		Send("Start");
		for (var frame = 0; frame < frames; frame++) { Send("FixedUpdate"); Send("Update"); Send("LateUpdate"); }
	}
}

public class GameObject
{
	public static List<GameObject> scene = [];
	public List<Component> components = [];
	public string tag;
	public bool activeSelf = true;
	public Transform transform;
	public GameObject() { scene.Add(this); transform = AddComponent<Transform>(); }
	public T AddComponent<T>() where T : Component, new() { var component = new T { gameObject = this }; components.Add(component); return component; }
	public void SetActive(bool value) => activeSelf = value;
	public void SendMessage(string methodName, params object[] value) { foreach (var component in components) component.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, value); }
}

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() where T : Component => (T)gameObject.components.Find(component => component is T);
	public bool CompareTag(string tag) => gameObject.tag == tag;
}

public class Collider : Component;

public class Transform : Collider
{
	public Vector3 position;
	public Quaternion rotation;
	public void Rotate(float x, float y, float z) => rotation += new Vector3(x, y, z);
}

public class Rigidbody : Component
{
	public Vector3 velocity;
	public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
	void Update()
	{
		transform.position += velocity * Time.deltaTime;
		// Any active object within distance 1, this one included, fires OnTriggerEnter every
		// frame, whereas Unity needs colliders and fires once on entry.
		foreach (var other in GameObject.scene) if (other.activeSelf && Vector3.Distance(other.transform.position, transform.position) < 1) gameObject.SendMessage("OnTriggerEnter", other.transform);
	}
}

public class AudioSource : Component { public int plays; public void Play() => plays++; }

public class MonoBehaviour : Component
{
	public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; }
	public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) => new() { tag = original.tag, transform = { position = position, rotation = rotation } };
}
