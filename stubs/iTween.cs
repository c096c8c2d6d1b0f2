// Replacement of the iTween store package, written from its callers: FadeTo fades the alpha of the
// target's renderer material colour to a value over a time (1 second unless given), after a
// delay, frame by frame.
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {

	float alpha, time, delay, from, waited;
	bool fading;

	public static Hashtable Hash (params object[] args) {
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) {
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	public static void FadeTo (GameObject target, float alpha, float time) {
		FadeTo(target, Hash("alpha", alpha, "time", time));
	}

	public static void FadeTo (GameObject target, Hashtable args) {
		iTween tween = target.AddComponent<iTween>();
		tween.alpha = Value(args, "alpha", 0);
		tween.time = Value(args, "time", 1);
		tween.delay = Value(args, "delay", 0);
	}

	static float Value (Hashtable args, string key, float otherwise) {
		return args.Contains(key) ? System.Convert.ToSingle(args[key]) : otherwise;
	}

	void Update () {
		waited += Time.deltaTime;
		if (waited <= delay) {
			return;
		}
		Material material = renderer.material;
		Color color = material.color;
		if (!fading) {
			fading = true;
			from = color.a;
		}
		float done = System.Math.Min(1, (waited - delay) / time);
		color.a = from + (alpha - from) * done;
		material.color = color;
		if (done >= 1) {
			Destroy(this);
		}
	}
}
