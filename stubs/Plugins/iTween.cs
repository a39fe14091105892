// Stand-in for the iTween animation plug-in: FadeTo, MoveTo and ScaleTo as the game's scripts call
// them. Each tween is a component on its object that runs on game time and goes with the object.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { easeOutQuint, easeOutBounce, easeOutExpo, easeOutSine }

	string kind;
	Hashtable args;
	float delay, time, launchedAt;
	EaseType ease;
	bool running;
	Vector3 from, to;

	public static Hashtable Hash(params object[] args)
	{
		var table = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
		return table;
	}

	// "alpha" of the GUITexture's colour, else of the renderer's material colour.
	public static void FadeTo(GameObject target, Hashtable args) { Launch(target, args, "fade"); }
	// "x", "y", "z" of the position, or of the local position when "islocal" is true.
	public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, "move"); }
	// "x", "y", "z" of the local scale.
	public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, "scale"); }

	static void Launch(GameObject target, Hashtable args, string kind)
	{
		var tween = target.AddComponent<iTween>();
		tween.kind = kind;
		tween.args = args;
		tween.time = Number(args, "time", 1);
		tween.delay = Number(args, "delay", 0);
		var ease = args["easetype"];
		tween.ease = ease is string name ? (EaseType)Enum.Parse(typeof(EaseType), name) : ease is EaseType type ? type : EaseType.easeOutExpo;
		tween.launchedAt = Time.time;
		tween.Step();
	}

	static float Number(Hashtable args, string key, float otherwise)
	{
		return args.Contains(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	void Update()
	{
		Step();
	}

	// After the delay the tween starts from the value the object has then; time 0 lands at once.
	void Step()
	{
		float elapsed = Time.time - launchedAt - delay;
		if (elapsed < -1e-5f) return;
		if (!running)
		{
			running = true;
			from = Read();
			to = kind == "fade" ? new Vector3(Number(args, "alpha", from.x), 0, 0)
				: new Vector3(Number(args, "x", from.x), Number(args, "y", from.y), Number(args, "z", from.z));
		}
		float t = time <= 0 ? 1 : Math.Min(1, Math.Max(0, elapsed) / time);
		Write(from + (to - from) * Eased(t));
		if (t >= 1) Destroy(this);
	}

	// Only the axes given are written, so tweens of other axes on the same object run alongside.
	Vector3 Given(Vector3 value, Vector3 current)
	{
		return new Vector3(args.Contains("x") ? value.x : current.x, args.Contains("y") ? value.y : current.y, args.Contains("z") ? value.z : current.z);
	}

	bool Local { get { return args.Contains("islocal") && (bool)args["islocal"]; } }

	Vector3 Read()
	{
		if (kind == "fade") return new Vector3(guiTexture ? guiTexture.color.a : renderer.material.color.a, 0, 0);
		if (kind == "scale") return transform.localScale;
		return Local ? transform.localPosition : transform.position;
	}

	void Write(Vector3 value)
	{
		if (kind == "fade")
		{
			var c = guiTexture ? guiTexture.color : renderer.material.color;
			c.a = value.x;
			if (guiTexture) guiTexture.color = c;
			else renderer.material.color = c;
		}
		else if (kind == "scale") transform.localScale = Given(value, transform.localScale);
		else if (Local) transform.localPosition = Given(value, transform.localPosition);
		else transform.position = Given(value, transform.position);
	}

	float Eased(float t)
	{
		switch (ease)
		{
			case EaseType.easeOutQuint: return 1 - (float)Math.Pow(1 - t, 5);
			case EaseType.easeOutExpo: return t >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * t);
			case EaseType.easeOutSine: return (float)Math.Sin(t * Math.PI / 2);
			default:
				if (t < 1 / 2.75f) return 7.5625f * t * t;
				if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
				if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
				t -= 2.625f / 2.75f;
				return 7.5625f * t * t + 0.984375f;
		}
	}
}
