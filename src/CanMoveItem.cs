/*
 * Base for objects that slide between their starting position and the world origin with HOTween;
 * Start records the start position, then calls the subclass's prepare, and each slide calls its
 * matching end hook when it finishes.
 */
using Holoville.HOTween.Core;
using UnityEngine;

using Holoville.HOTween;

public abstract class CanMoveItem : MonoBehaviour
{
    public EaseType type = EaseType.EaseInOutBack;
	Vector3 origin;
	Vector3 target;
	bool isMove;
	// Use this for initialization
	void Start () {
		origin = transform.position;
		target = Vector3.zero;
		prepare();
	}

    public abstract void prepare();
    public abstract void endAnimationIn();
    public abstract void endAnimationOut();

	public void AnimationIn(){
		// Stops any tween still running on this transform, so starting one slide halfway through
		// the other does not leave two tweens fighting.
		HOTween.Kill (transform);
		TweenParms parms = new TweenParms();
		parms.Prop("position", target);
		parms.Ease(type);
		parms.OnComplete(_endAnimationIn);
		HOTween.To(transform, 1, parms);
	}
	public void AnimationOut(){
		HOTween.Kill (transform);
		TweenParms parms = new TweenParms();
		parms.Prop("position", origin);
		parms.Ease(type);
		parms.OnComplete(_endAnimationOut);
		HOTween.To(transform, 0.5f, parms);
	}

    void _endAnimationOut(){
        isMove = false;
        endAnimationOut();
    }
    void _endAnimationIn() {
        isMove = false;
        endAnimationIn();
    }
}
