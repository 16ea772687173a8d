// A small working replacement of the HOTween tween library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Holoville.HOTween.Core {
	public delegate void TweenCallback();
}

namespace Holoville.HOTween {
	public enum EaseType { EaseInOutBack, EaseOutBounce }
	public class TweenParms {
		internal Dictionary<string, Vector3> props = new();
		internal EaseType ease;
		internal Core.TweenCallback onComplete;
		/// <summary>
		/// These setters return nothing here, while HOTween's TweenParms methods return the
		/// TweenParms for chaining.
		/// </summary>
		public void Prop(string name, Vector3 value) => props[name] = value;
		public void Ease(EaseType type) => ease = type;
		public void OnComplete(Core.TweenCallback callback) => onComplete = callback;
	}
	public static class HOTween {
		static Dictionary<Transform, object> kills = new();
		public static void To(Transform target, float duration, TweenParms parms) => Engine.Start(Play(target, duration, parms));
		public static void Kill(Transform target) => kills[target] = new();
		static IEnumerator Play(Transform target, float duration, TweenParms parms) {
			var alive = kills.GetValueOrDefault(target);
			double begin = Engine.time;
			var from = parms.props.ToDictionary(p => p.Key, p => Prop(target, p.Key));
			while (alive == kills.GetValueOrDefault(target)) {
				double t = Math.Min(1, (Engine.time - begin) / duration + 1e-6);
				double e = t == 1 ? 1 : parms.ease == EaseType.EaseInOutBack ? Back(t * 2) : Bounce(t);
				float Lerp(float a, float b) => (float)(a + (b - a) * e);
				foreach (var p in parms.props) {
					Vector3 a = from[p.Key], b = p.Value;
					Prop(target, p.Key) = new(Lerp(a.x, b.x), Lerp(a.y, b.y), Lerp(a.z, b.z));
				}
				if (t == 1) { parms.onComplete?.Invoke(); yield break; }
				yield return null;
			}
		}
		static double Back(double t, double s = 1.70158 * 1.525) =>
			t < 1 ? t * t * ((s + 1) * t - s) / 2 : ((t -= 2) * t * ((s + 1) * t + s) + 2) / 2;
		static double Bounce(double t) =>
			t < 1 / 2.75 ? 7.5625 * t * t :
			t < 2 / 2.75 ? 7.5625 * (t -= 1.5 / 2.75) * t + .75 :
			t < 2.5 / 2.75 ? 7.5625 * (t -= 2.25 / 2.75) * t + .9375 :
			7.5625 * (t -= 2.625 / 2.75) * t + .984375;
		/// <summary>
		/// Any property name besides position and rotation tweens localScale here, whereas HOTween
		/// looks up the named member on the target.
		/// </summary>
		static ref Vector3 Prop(Transform t, string name) =>
			ref name == "position" ? ref t.position : ref name == "rotation" ? ref t.rotation.eulerAngles : ref t.localScale;
	}
}
