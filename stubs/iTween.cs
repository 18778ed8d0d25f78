// Stand-in for the iTween tween plug-in, which is not on these machines: the calls the game makes, written
// here as a script on the tweened object that moves, scales, rotates or punches it over simulated time.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	/// <summary>
	/// Only six ease types exist in this stub, unlike iTween, which has many more (easeInQuad,
	/// easeOutExpo and others); any other name given as easetype makes Enum.Parse throw when the
	/// tween starts.
	/// </summary>
	public enum EaseType { linear, spring, easeOutQuart, easeInElastic, easeOutBounce, easeInOutBack }
	/// <summary>
	/// iTween's LoopType also has loop, which restarts each cycle from the start; this stub knows
	/// only none and pingPong, so a looptype of loop makes Enum.Parse throw.
	/// </summary>
	public enum LoopType { none, pingPong }

	string method, type;
	bool islocal, paused, backwards;
	float time, elapsed;
	EaseType ease;
	LoopType loop;
	Vector3 from, to;
	string oncomplete;
	GameObject oncompleteTarget;

	/// <summary>Pairs of key and value; keys are read in either case.</summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "MoveTo", "move", args); }
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "ScaleTo", "scale", args); }
	public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "RotateTo", "rotate", args); }
	/// <summary>Amounts are whole turns.</summary>
	public static void RotateBy(GameObject target, Hashtable args) { Launch(target, "RotateBy", "rotate", args); }
	/// <summary>Shakes the position by the amounts given and brings it back.</summary>
	public static void PunchPosition(GameObject target, Hashtable args) { Launch(target, "PunchPosition", "punch", args); }

	public static void Pause(GameObject target)
	{
		foreach (iTween tween in Running(target))
			tween.paused = true;
	}

	public static void Resume(GameObject target)
	{
		foreach (iTween tween in Running(target))
			tween.paused = false;
	}

	/// <summary>Resumes only the tweens of one kind: "move", "scale", "rotate" or "punch".</summary>
	public static void Resume(GameObject target, string type)
	{
		foreach (iTween tween in Running(target))
			if (tween.type == type)
				tween.paused = false;
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween tween in Running(target))
			Destroy(tween);
	}

	static iTween[] Running(GameObject target)
	{
		return target.components.OfType<iTween>().Where(t => !t.destroyed).ToArray();
	}

	/// <summary>Starts a tween on the target, in place of one of the same method running there.</summary>
	static void Launch(GameObject target, string method, string type, Hashtable args)
	{
		foreach (iTween old in Running(target))
			if (old.method == method)
				Destroy(old);
		iTween tween = target.AddComponent<iTween>();
		tween.method = method;
		tween.type = type;
		tween.islocal = args.ContainsKey("islocal") && (bool)args["islocal"];
		tween.time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1;
		// With no easetype given, this stub eases linearly, unlike iTween, whose default ease is
		// easeOutExpo.
		tween.ease = args.ContainsKey("easetype") ? (EaseType)Enum.Parse(typeof(EaseType), args["easetype"].ToString(), true) : EaseType.linear;
		tween.loop = args.ContainsKey("looptype") ? (LoopType)Enum.Parse(typeof(LoopType), args["looptype"].ToString(), true) : LoopType.none;
		tween.oncomplete = args["oncomplete"] as string;
		tween.oncompleteTarget = args["oncompletetarget"] as GameObject ?? target;
		tween.from = tween.Value;
		Vector3 given = new Vector3(Axis(args, "x", float.NaN), Axis(args, "y", float.NaN), Axis(args, "z", float.NaN));
		if (method == "PunchPosition")
			tween.to = new Vector3(Or(given.x, 0), Or(given.y, 0), Or(given.z, 0));
		else if (method == "RotateBy")
			tween.to = tween.from + new Vector3(Or(given.x, 0), Or(given.y, 0), Or(given.z, 0)) * 360;
		else
			tween.to = new Vector3(Or(given.x, tween.from.x), Or(given.y, tween.from.y), Or(given.z, tween.from.z));
	}

	static float Axis(Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	static float Or(float value, float otherwise)
	{
		return float.IsNaN(value) ? otherwise : value;
	}

	Vector3 Value
	{
		get
		{
			if (type == "scale")
				return transform.localScale;
			if (type == "rotate")
				return transform.eulerAngles;
			return islocal ? transform.localPosition : transform.position;
		}
		set
		{
			if (type == "scale")
				transform.localScale = value;
			else if (type == "rotate")
				transform.eulerAngles = value;
			else if (islocal)
				transform.localPosition = value;
			else
				transform.position = value;
		}
	}

	void Update()
	{
		if (paused)
			return;
		elapsed = Math.Min(elapsed + Time.deltaTime, time);
		float t = time > 0 ? elapsed / time : 1;
		if (backwards)
			t = 1 - t;
		Value = type == "punch" ? from + to * Punch(t) : from + (to - from) * Ease(ease, t);
		if (elapsed < time)
			return;
		if (loop == LoopType.pingPong)
		{
			backwards = !backwards;
			elapsed = 0;
			return;
		}
		Destroy(this);
		if (!string.IsNullOrEmpty(oncomplete))
			oncompleteTarget.SendMessage(oncomplete);
	}

	/// <summary>A shake that dies away: 0 at both ends.</summary>
	static float Punch(float t)
	{
		return (float)(Math.Sin(t * Math.PI * 4) * (1 - t));
	}

	static float Ease(EaseType ease, float t)
	{
		switch (ease)
		{
			case EaseType.spring:
				return (float)(1 - Math.Cos(t * Math.PI * 2.5) * (1 - t) * (1 - t));
			case EaseType.easeOutQuart:
				return (float)(1 - Math.Pow(1 - t, 4));
			case EaseType.easeInElastic:
				return t <= 0 || t >= 1 ? t : (float)(-Math.Pow(2, 10 * (t - 1)) * Math.Sin((t - 1.075) * 2 * Math.PI / 0.3));
			case EaseType.easeOutBounce:
				if (t < 1 / 2.75f)
					return 7.5625f * t * t;
				if (t < 2 / 2.75f)
					return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
				if (t < 2.5f / 2.75f)
					return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
				return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
			case EaseType.easeInOutBack:
				const float s = 1.70158f * 1.525f;
				float u = t * 2;
				if (u < 1)
					return 0.5f * u * u * ((s + 1) * u - s);
				u -= 2;
				return 0.5f * (u * u * ((s + 1) * u + s) + 2);
			default:
				return t;
		}
	}
}
