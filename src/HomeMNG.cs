/*
 * Hides the ad banner once, when this object starts.
 */
using UnityEngine;

public class HomeMNG : MonoBehaviour {
	void Start () {
		Admob.hideBanner ();
	}
}
