/*
 * Declares animation contracts. IAnimatedItem supplies frame count, per-frame intervals, bounds
 * and start/stop hooks, and receives UpdateAnimation calls. IFastObjectWithBounds takes animated
 * bounds and an end notice. ISupportAnimatedScroll receives scroll progress and a finish call. The
 * delegates supply a frame bitmap, a custom step or text drawing.
 */
using System.Drawing;
using System.Windows.Forms;
namespace ElteRia.Usl.Core.Drawing.Animation {
	/// <summary>
	/// Default is 0, so an unset AnimationType is Default.
	/// </summary>
	public enum AnimationType { Default, Simple, Cycle }
	public delegate Bitmap BitmapAnimationImageCallback(BaseAnimationInfo animationInfo);
	public delegate void CustomAnimationInvoker(BaseAnimationInfo animationInfo);
	public delegate void DrawTextInvoker(GraphicsCache cache, object info);
	public interface IAnimatedItem {
		Rectangle AnimationBounds { get; }
		int GetAnimationInterval(int frameIndex);
		int[] AnimationIntervals { get; }
		int AnimationInterval { get; }
		int FramesCount { get; }
		bool IsAnimated { get; }
		void UpdateAnimation(BaseAnimationInfo info);
		object Owner { get; }
		AnimationType AnimationType { get; }
		void OnStart();
		void OnStop();
	}
	public interface IFastObjectWithBounds {
		void OnEndBoundAnimation(BoundsAnimationInfo anim);
		Rectangle AnimatedBounds { get; set; }
	}
	public interface ISupportAnimatedScroll {
		void OnScroll(float currentScrollValue);
		void OnScrollFinish();
	}
	public interface ISupportFastAnimation {
		Control OwnerControl { get; }
		bool CanAnimate { get; }
	}
}
