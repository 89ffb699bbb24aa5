// Stands in for iTween, the tweening library: MoveTo, ScaleTo and RotateTo as linear tweens that the
// engine stand-in steps once a frame, with only the Hash keys the game uses.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
	public enum EaseType
	{
		linear,
	}

	static readonly List<iTween> running = new List<iTween>();

	readonly GameObject target;
	readonly string kind;
	readonly bool local;
	readonly Vector3 from, to;
	readonly float time;
	readonly string looptype;
	int frames;

	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable();
		for (var i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1];
		return table;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Run(new iTween(target, "move", args));
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Run(new iTween(target, "scale", args));
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Run(new iTween(target, "rotate", args));
	}

	/// <summary>
	/// A new tween of the same kind on an object replaces the running one.
	/// </summary>
	static void Run(iTween tween)
	{
		running.RemoveAll(t => t.target == tween.target && t.kind == tween.kind);
		running.Add(tween);
	}

	iTween(GameObject target, string kind, Hashtable args)
	{
		this.target = target;
		this.kind = kind;
		local = kind == "scale" || args["islocal"] is true;
		from = Value;
		// An axis not given keeps its value.
		to = new Vector3(Axis(args, "x", from.x), Axis(args, "y", from.y), Axis(args, "z", from.z));
		time = args.ContainsKey("time") ? Convert.ToSingle(args["time"]) : 1f;
		looptype = args["looptype"] as string;
	}

	static float Axis(Hashtable args, string key, float keep) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : keep;

	Vector3 Value
	{
		get
		{
			var transform = target.transform;
			if (kind == "scale")
				return transform.localScale;
			if (kind == "move")
				return local ? transform.localPosition : transform.position;
			return local ? transform.localEulerAngles : transform.eulerAngles;
		}
		set
		{
			var transform = target.transform;
			if (kind == "scale")
				transform.localScale = value;
			else if (kind == "move" && local)
				transform.localPosition = value;
			else if (kind == "move")
				transform.position = value;
			else if (local)
				transform.localEulerAngles = value;
			else
				transform.eulerAngles = value;
		}
	}

	/// <summary>
	/// One frame on: a tween without a looptype ends exactly on its target; "loop" starts again
	/// from the start, "pingpong" goes back and forth.
	/// </summary>
	internal static void Step()
	{
		foreach (var tween in running.ToArray())
		{
			var done = ++tween.frames * (double)Time.deltaTime / tween.time;
			var cycle = Math.Floor(done + 1e-4);
			var part = Math.Max(0, done - cycle);
			if (tween.looptype == null && cycle >= 1)
			{
				part = 1;
				running.Remove(tween);
			}
			else if (tween.looptype == "pingpong" && cycle % 2 == 1)
				part = 1 - part;
			tween.Value = tween.from + (tween.to - tween.from) * (float)part;
		}
	}

	internal static void Clear()
	{
		running.Clear();
	}
}
