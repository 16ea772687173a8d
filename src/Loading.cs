/*
 * Loads the scene named in nextScene; for the first four loads to a scene other than home, it
 * shows an interstitial between two waits before loading.
 */
using UnityEngine;
using System.Collections;

public class Loading : MonoBehaviour {
	public  static string nextScene="home";
	/// <summary>
	/// Static, so the count carries across scene loads.
	/// </summary>
	public static int NADMOB=0;
	// Use this for initialization
	void Start () {
			Admob.hideBanner();
		if (NADMOB < 4 && nextScene!="home") {//quang cao 5s
						StartCoroutine ("showIns");
				} else {
						Init ();
						Admob.showBanner();
				}
		}
		IEnumerator showIns(){
		NADMOB++;
		yield return new WaitForSeconds (5f);
		Admob.showInterBanner ();
		yield return new WaitForSeconds (2f);
				Init ();
				Admob.showBanner();
		}
	public void Init(){

        Debug.Log("fsdf");
		Application.LoadLevel (nextScene);
	}
}
