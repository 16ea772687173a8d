// A plain stand-in of the Unity engine, with a frame loop in the host's place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z) { public static Vector3 zero => new(); }
public struct Quaternion { public Vector3 eulerAngles; }
public class Transform { public Vector3 position, localScale = new(1, 1, 1); public Quaternion rotation; }
public class Camera { public static Camera main; public Transform transform = new(); }
public class WaitForSeconds { public double until; public WaitForSeconds(float seconds) => until = Engine.time + seconds; }
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Application { public static string loadedLevelName; public static void LoadLevel(string name) => loadedLevelName = name; }
public class GameObject {
	public Transform transform = new();
	public bool activeSelf = true;
	List<MonoBehaviour> components = new();
	public T AddComponent<T>() where T : MonoBehaviour, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		if (activeSelf) component.Enable();
		return component;
	}
	public void SetActive(bool value) {
		activeSelf = value;
		foreach (var component in components)
			if (value) component.Enable(); else component.Send("OnDisable");
	}
}
public class MonoBehaviour {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	bool started;
	internal void Enable() {
		Send("OnEnable");
		// Start runs at once within AddComponent or SetActive here; Unity defers it until just
		// before the first Update.
		if (!started) { started = true; Send("Start"); }
	}
	internal object Send(string name) {
		for (var type = GetType(); type != null; type = type.BaseType) {
			// Only non-public methods are found, so a public Start or OnEnable is skipped here;
			// Unity calls them at any access level.
			var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
			if (method != null) return method.Invoke(this, null);
		}
		return null;
	}
	public void StartCoroutine(string methodName) => Engine.Start((IEnumerator)Send(methodName));
}
public static class Engine {
	public static double time;
	static List<IEnumerator> running = new();
	public static void Start(IEnumerator routine) { if (routine.MoveNext()) running.Add(routine); }
	public static void Run(float seconds) {
		for (var frames = Math.Round(seconds / 0.02); frames > 0; frames--) {
			time += 0.02;
			foreach (var routine in running.ToArray())
				if (!(routine.Current is WaitForSeconds wait && wait.until > time + 1e-6) && !routine.MoveNext())
					running.Remove(routine);
		}
	}
}
