/// <summary>
/// Runs the in-animation whenever prepare is called, and overrides both animation-end hooks to do
/// nothing.
/// </summary>
public class ScrollItem : CanMoveItem
{
	public override void prepare() {
		BasePrepare();
	}
	public virtual void BasePrepare() {
		AnimationIn();
	}
	public override void endAnimationIn() {}
	public override void endAnimationOut() {}
}
