// Replacement for iTween, the tweening plug-in for Unity (not served by any registry here), written
// from its callers: MoveTo (position, x/y/z, path), RotateTo, ScaleTo and ShakeScale, with time,
// delay, easetype, looptype, islocal, oncomplete, oncompletetarget and oncompleteparams. Each tween is
// an iTween component on its object, run by its Update; a new tween of the same kind replaces the old
// one.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeOutSine,
		easeOutBounce,
		easeInBack,
		easeOutBack,
		easeOutElastic,
		easeInBounce
	}

	public enum LoopType
	{
		none,
		loop,
		pingPong
	}

	string kind;
	Hashtable args;
	float time = 1, delay, running;
	/// <summary>
	/// A tween with no easetype is linear in this stub, while iTween's own default is easeOutExpo.
	/// </summary>
	EaseType easeType = EaseType.linear;
	LoopType loopType = LoopType.none;
	bool local, begun, backward;
	Vector3 from, to;
	Vector3[] path;

	public static Hashtable Hash (params object[] args)
	{
		Hashtable hash = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash [args [i]] = args [i + 1];
		return hash;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Launch (target, "move", args);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Launch (target, "rotate", args);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Launch (target, "scale", args);
	}

	public static void ShakeScale (GameObject target, Hashtable args)
	{
		Launch (target, "shake", args);
	}

	public static void Stop (GameObject target)
	{
		foreach (iTween tween in target.components.OfType<iTween> ().ToList ())
			tween.Remove ();
	}

	static void Launch (GameObject target, string kind, Hashtable args)
	{
		foreach (iTween old in target.components.OfType<iTween> ().Where (t => t.kind == kind).ToList ())
			old.Remove ();
		iTween tween = target.AddComponent<iTween> ();
		tween.kind = kind;
		tween.args = args;
		if (args.Contains ("time"))
			tween.time = Convert.ToSingle (args ["time"]);
		if (args.Contains ("delay"))
			tween.delay = Convert.ToSingle (args ["delay"]);
		if (args.Contains ("easetype"))
			tween.easeType = (EaseType)args ["easetype"];
		if (args.Contains ("looptype"))
			tween.loopType = (LoopType)args ["looptype"];
		tween.local = args.Contains ("islocal") && (bool)args ["islocal"];
	}

	// The start values are taken when the tween begins, after its delay.
	void Begin ()
	{
		from = Current ();
		to = from;
		if (kind == "move" && args.Contains ("path"))
			path = new[] { from }.Concat ((Vector3[])args ["path"]).ToArray ();
		else if (kind == "move" && args.Contains ("position"))
			to = (Vector3)args ["position"];
		if (kind == "shake")
			to = new Vector3 (0, 0, 0);
		if (args.Contains ("x"))
			to.x = Convert.ToSingle (args ["x"]);
		if (args.Contains ("y"))
			to.y = Convert.ToSingle (args ["y"]);
		if (args.Contains ("z"))
			to.z = Convert.ToSingle (args ["z"]);
	}

	Vector3 Current ()
	{
		if (kind == "move")
			return local ? transform.localPosition : transform.position;
		if (kind == "rotate")
			return transform.localRotation.eulerAngles;
		return transform.localScale;
	}

	void Update ()
	{
		if (!begun) {
			delay -= Time.deltaTime;
			if (delay > 0)
				return;
			Begin ();
			begun = true;
		}
		running += Time.deltaTime;
		float percent = time <= 0 ? 1 : Math.Min (running / time, 1);
		Apply (backward && kind != "shake" ? 1 - percent : percent);
		if (percent < 1)
			return;
		if (loopType == LoopType.none)
			Remove ();
		running = 0;
		if (loopType == LoopType.pingPong)
			backward = !backward;
		if (args.Contains ("oncomplete")) {
			GameObject target = args.Contains ("oncompletetarget") ? (GameObject)args ["oncompletetarget"] : gameObject;
			target.SendMessage ((string)args ["oncomplete"], args ["oncompleteparams"]);
		}
	}

	void Apply (float percent)
	{
		float e = percent >= 1 ? 1 : percent <= 0 ? 0 : Ease (easeType, percent);
		if (kind == "shake") {
			float jitter = (float)Math.Sin (running * 60) * (1 - percent);
			// The shake in this stub follows a fading sine of the running time, while iTween
			// shakes by random amounts up to the given size.
			transform.localScale = from + to * jitter;
		} else if (kind == "rotate")
			transform.localRotation = Quaternion.Euler (Lerp (from, to, e));
		else if (kind == "scale")
			transform.localScale = Lerp (from, to, e);
		else if (local)
			transform.localPosition = path != null ? OnPath (Math.Min (Math.Max (e, 0), 1)) : Lerp (from, to, e);
		else
			transform.position = path != null ? OnPath (Math.Min (Math.Max (e, 0), 1)) : Lerp (from, to, e);
	}

	static Vector3 Lerp (Vector3 a, Vector3 b, float t)
	{
		return a * (1 - t) + b * t;
	}

	// The point at a part of the path's length, through its nodes in order.
	Vector3 OnPath (float part)
	{
		// This stub follows the path in straight segments measured by length, while iTween curves
		// through the nodes on a Catmull-Rom spline.
		float[] lengths = path.Skip (1).Select ((node, i) => Distance (path [i], node)).ToArray ();
		float left = part * lengths.Sum ();
		for (int i = 0; i < lengths.Length; i++) {
			if (left <= lengths [i] && lengths [i] > 0)
				return Lerp (path [i], path [i + 1], left / lengths [i]);
			left -= lengths [i];
		}
		return path [path.Length - 1];
	}

	static float Distance (Vector3 a, Vector3 b)
	{
		Vector3 d = b - a;
		return (float)Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
	}

	static float Ease (EaseType type, float t)
	{
		const float back = 1.70158f;
		switch (type) {
		case EaseType.easeOutSine:
			return (float)Math.Sin (t * Math.PI / 2);
		case EaseType.easeOutBounce:
			return Bounce (t);
		case EaseType.easeInBounce:
			return 1 - Bounce (1 - t);
		case EaseType.easeInBack:
			return t * t * ((back + 1) * t - back);
		case EaseType.easeOutBack:
			t -= 1;
			return t * t * ((back + 1) * t + back) + 1;
		case EaseType.easeOutElastic:
			return (float)(Math.Pow (2, -10 * t) * Math.Sin ((t - 0.075) * (2 * Math.PI) / 0.3) + 1);
		default:
			return t;
		}
	}

	static float Bounce (float t)
	{
		if (t < 1 / 2.75f)
			return 7.5625f * t * t;
		if (t < 2 / 2.75f)
			return 7.5625f * (t -= 1.5f / 2.75f) * t + 0.75f;
		if (t < 2.5f / 2.75f)
			return 7.5625f * (t -= 2.25f / 2.75f) * t + 0.9375f;
		return 7.5625f * (t -= 2.625f / 2.75f) * t + 0.984375f;
	}
}
