// Stand-in for the Unity engine's player loop, its input and its renderer. The engine is not on these
// machines; this small runtime runs the game's scripts as the engine would: scenes from the scene list
// (Scenes.cs), frames of a fixed time step, the pointer, and lines of text for what a player sees and hears.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameTime = 1f / 30f;
		/// <summary>Frames the pointer takes to move to where a drag ends.</summary>
		public const int MoveFrames = 10;
		/// <summary>How far the screen reaches from its middle, in world units: the pointer can't press what lies beyond.</summary>
		public const float ScreenHalfWidth = 5.12f, ScreenHalfHeight = 3.84f;

		/// <summary>Where the lines go.</summary>
		public static Action<string> Output = Console.WriteLine;

		public static string Scene { get; private set; }

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static string nextScene;
		static readonly List<MonoBehaviour> fresh = new List<MonoBehaviour>();
		static readonly List<Component> doomed = new List<Component>();
		static readonly List<Timer> timers = new List<Timer>();
		static GameObject pointed;
		static string pointerEvent;

		/// <summary>A pending Invoke (method) or a coroutine waiting to go on (routine).</summary>
		class Timer
		{
			public MonoBehaviour owner;
			public string method;
			public IEnumerator routine;
			public float due;
		}

		public static void Say(string line)
		{
			Output(string.Format(CultureInfo.InvariantCulture, "[{0:0.00}] {1}", Time.time, line));
		}

		/// <summary>Replaces the scene at once with the named one from the scene list.</summary>
		public static void Load(string scene)
		{
			nextScene = null;
			if (!Scenes.Has(scene))
			{
				Say("no scene named " + scene);
				return;
			}
			objects.Clear();
			fresh.Clear();
			doomed.Clear();
			timers.Clear();
			pointed = null;
			Scene = scene;
			Scenes.Build(scene);
			Say(scene + " loaded");
		}

		/// <summary>One frame: Start, the pointer, Update, due Invokes and coroutines, then removals and the scene swap.</summary>
		public static void Frame()
		{
			Time.time += FrameTime;
			StartFresh();
			Pointer();
			StartFresh();
			foreach (GameObject go in objects.ToArray())
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour script = c as MonoBehaviour;
					if (script != null && script.enabled && !script.destroyed)
						Call(script, "Update");
				}
			foreach (Timer timer in timers.ToArray())
			{
				if (timer.due > Time.time + 0.0001f)
					continue;
				timers.Remove(timer);
				if (timer.owner.destroyed || !objects.Contains(timer.owner.gameObject))
					continue;
				if (timer.routine != null)
					Step(timer.owner, timer.routine);
				else
					Call(timer.owner, timer.method);
			}
			foreach (Component c in doomed)
				c.gameObject.components.Remove(c);
			doomed.Clear();
			if (nextScene != null)
				Load(nextScene);
		}

		public static void Wait(float seconds)
		{
			for (int i = (int)Math.Ceiling(seconds / FrameTime - 0.001); i > 0; i--)
				Frame();
		}

		/// <summary>Puts the pointer on the named object and presses it, for one frame.</summary>
		public static bool Press(string name)
		{
			GameObject go = GameObject.Find(name);
			if (go == null)
			{
				Say("no object named " + name);
				return false;
			}
			if (Math.Abs(go.transform.position.x) > ScreenHalfWidth || Math.Abs(go.transform.position.y) > ScreenHalfHeight)
			{
				Say(name + " is off the screen");
				return false;
			}
			pointed = go;
			pointerEvent = "OnMouseDown";
			Input.mousePosition = go.transform.position;
			Frame();
			return true;
		}

		/// <summary>Moves the held pointer to (x, y) in world units over a few frames.</summary>
		public static void Move(float x, float y)
		{
			Vector3 from = Input.mousePosition;
			for (int i = 1; i <= MoveFrames; i++)
			{
				Input.mousePosition = from + (new Vector3(x, y) - from) * ((float)i / MoveFrames);
				Frame();
			}
		}

		public static void Release()
		{
			pointerEvent = "OnMouseUp";
			Frame();
		}

		public static void Click(string name)
		{
			if (Press(name))
				Release();
		}

		/// <summary>Presses the named object, moves it to (x, y), holds it there for the given seconds and lets go.</summary>
		public static void Drag(string name, float x, float y, float seconds)
		{
			if (!Press(name))
				return;
			Move(x, y);
			Wait(seconds);
			Release();
		}

		/// <summary>Stands in for the renderer: one line for each object.</summary>
		public static void Show()
		{
			foreach (GameObject go in objects)
			{
				Transform t = go.transform;
				tk2dSprite sprite = go.GetComponent<tk2dSprite>();
				Say(go.name + " at " + t.position + " scale " + t.localScale + " rotation " + t.eulerAngles + (sprite == null ? "" :
					string.Format(CultureInfo.InvariantCulture, " alpha {0:0.00} sprite {1} order {2}", sprite.color.a, sprite.spriteName ?? go.name, sprite.SortingOrder)));
			}
		}

		internal static void Added(Component component)
		{
			MonoBehaviour script = component as MonoBehaviour;
			if (script != null)
				fresh.Add(script);
		}

		internal static void Destroy(Component component)
		{
			if (component == null || component.destroyed)
				return;
			component.destroyed = true;
			doomed.Add(component);
		}

		internal static void Schedule(MonoBehaviour owner, string method, IEnumerator routine, float delay)
		{
			timers.Add(new Timer { owner = owner, method = method, routine = routine, due = Time.time + delay });
		}

		/// <summary>Runs a coroutine to its next yield; a WaitForSeconds puts it off by its seconds, anything else by a frame.</summary>
		internal static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			try
			{
				if (!routine.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Report(e);
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			Schedule(owner, null, routine, wait != null ? wait.seconds : FrameTime / 2);
		}

		internal static void Send(GameObject go, string method)
		{
			bool received = false;
			foreach (Component c in go.components.ToArray())
				received |= c is MonoBehaviour && Call(c, method);
			if (!received)
				Say("SendMessage " + method + " has no receiver on " + go.name);
		}

		static void StartFresh()
		{
			while (fresh.Count > 0)
			{
				MonoBehaviour[] batch = fresh.ToArray();
				fresh.Clear();
				foreach (MonoBehaviour script in batch)
					if (!script.destroyed)
						Call(script, "Start");
			}
		}

		/// <summary>Gives the pressed object's scripts their mouse event while it has a collider.</summary>
		static void Pointer()
		{
			if (pointed == null)
				return;
			if (pointed.GetComponent<BoxCollider>() != null)
				foreach (Component c in pointed.components.ToArray())
					if (c is MonoBehaviour && !c.destroyed)
						Call(c, pointerEvent);
			if (pointerEvent == "OnMouseUp")
				pointed = null;
			else
				pointerEvent = "OnMouseDrag";
		}

		/// <summary>Calls a script's method by name, as the engine calls its messages; an error is written, as the engine's console does.</summary>
		static bool Call(Component script, string method)
		{
			MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null)
				return false;
			try
			{
				m.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException);
			}
			return true;
		}

		static void Report(Exception e)
		{
			Say(e.GetType().Name + ": " + e.Message);
		}
	}
}
