/*
 * Animates a popup into view each time it is enabled and out on request, keeping a backdrop object
 * active while shown; OnDisable restores the pose recorded in Start, so each opening starts from
 * the same place.
 */
using UnityEngine;
using Holoville.HOTween;

public class PopupAni : MonoBehaviour {
	Vector3 origin_pos;
	Quaternion origin_rot;
	Vector3 origin_sca;
	public GameObject  midbg;
	// Use this for initialization
	void Start () {
		origin_pos = transform.position;
		origin_rot = transform.rotation;
		origin_sca = transform.localScale;
	}
	Vector3 camera_pos;
	void OnEnable(){
		if (!midbg.activeSelf)
						midbg.SetActive (true);
		// Read on every enable, so the popup centres on the camera's current position, 0.5 units
		// higher.
		camera_pos = Camera.main.transform.position;
		AnimationIn ();
	}
	void OnDisable(){
		transform.position = origin_pos;
		transform.rotation = origin_rot;
		transform.localScale = origin_sca;
	}
	public void AnimationIn(){
		TweenParms parms = new TweenParms();
		parms.Prop("position", new Vector3(camera_pos.x,camera_pos.y+0.5f,transform.position.z));
		parms.Prop("rotation", Vector3.zero);
		parms.Prop("localScale", new Vector3(1,1,1));
		parms.Ease(EaseType.EaseInOutBack);
		HOTween.To(transform, 1, parms);
	}
	public void AnimationOut(){
		TweenParms parms = new TweenParms();
		parms.Prop("position", new Vector3(0,10,transform.position.z));
		parms.Prop("rotation", Vector3.zero);
		parms.Prop("localScale", new Vector3(1,1,1));
		parms.Ease(EaseType.EaseOutBounce);
		// Deactivating after the tween triggers OnDisable, which resets the pose for the next
		// opening.
		parms.OnComplete(disable);
		HOTween.To(transform, 1, parms);
	}
	public void disable(){
		gameObject.SetActive (false);
		if (midbg.activeSelf)
						midbg.SetActive (false);
	}
}
