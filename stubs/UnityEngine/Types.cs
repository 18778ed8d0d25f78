// Stand-in for the Unity engine's value types and services that the game's scripts call: Vector3, Color,
// Mathf, Camera, Input, Time, Debug, Cursor, PlayerPrefs, Application, WaitForSeconds, BoxCollider,
// ParticleSystem, AudioSource and RequireComponent. What a player would see or hear is written as a line.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3(float x, float y) : this(x, y, 0) { }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public static class Mathf
	{
		public static float Clamp(float value, float min, float max) { return Math.Min(Math.Max(value, min), max); }
		public static float Sqrt(float f) { return (float)Math.Sqrt(f); }
	}

	/// <summary>The camera maps screen to world one to one.</summary>
	public class Camera
	{
		public static Camera main = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get { return Engine.FrameTime; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Say("log: " + message); }
	}

	public static class Cursor
	{
		public static bool visible = true;
	}

	/// <summary>Saved preferences, kept for the whole run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }
	}

	public static class Application
	{
		/// <summary>A placeholder: the game's player settings, which hold its identifier, are not in the project.</summary>
		public static string bundleIdentifier = "com.example.game";

		/// <summary>Swaps the scene at the end of the frame.</summary>
		public static void LoadLevel(string name) { Engine.nextScene = name; }
		public static void OpenURL(string url) { Engine.Say("url opened: " + url); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>The pointer's mouse events reach an object's scripts only while it has one.</summary>
	public class BoxCollider : Component { }

	public class ParticleSystem : Component
	{
		public void Play() { Engine.Say(name + ": particles play"); }
		public void Stop() { Engine.Say(name + ": particles stop"); }
	}

	public class AudioSource : Behaviour
	{
		public void Play() { Engine.Say(name + ": sound plays"); }
		public void Stop() { Engine.Say(name + ": sound stops"); }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}
}
