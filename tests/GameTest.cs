using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in runs one scene for the whole process, so tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts as a new run: no progress, no saved preferences, its own lines.</summary>
public abstract class GameTest
{
	protected readonly List<string> lines = new List<string>();

	protected GameTest()
	{
		foreach (FieldInfo field in typeof(GameManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
			field.SetValue(GameManager.Instance, field.FieldType == typeof(bool) ? (object)false : 0);
		PlayerPrefs.DeleteAll();
		Engine.Output = lines.Add;
	}

	/// <summary>Loads the scene and runs its first frame, where its scripts start.</summary>
	protected static void Load(string scene)
	{
		Engine.Load(scene);
		Engine.Frame();
	}

	protected bool Saw(string text)
	{
		return lines.Any(l => l.Contains(text));
	}

	protected static Transform At(string name)
	{
		return GameObject.Find(name).transform;
	}

	protected static tk2dSprite Sprite(string name)
	{
		return GameObject.Find(name).GetComponent<tk2dSprite>();
	}

	/// <summary>What the renderer shows of the object.</summary>
	protected string Shown(string name)
	{
		Engine.Show();
		return lines.Last(l => l.Contains("] " + name + " at "));
	}

	protected static void AssertAt(float x, float y, Vector3 position)
	{
		Assert.Equal(x, position.x, 2);
		Assert.Equal(y, position.y, 2);
	}

	/// <summary>Drops each item on (x, y), lets the scene bring its next button and presses it.</summary>
	protected static void PlaceAllThenNext(float x, float y, params string[] items)
	{
		foreach (string item in items)
			Engine.Drag(item, x, y, 0);
		Engine.Wait(3);
		Engine.Click("next");
		Engine.Wait(0.5f);
	}
}
