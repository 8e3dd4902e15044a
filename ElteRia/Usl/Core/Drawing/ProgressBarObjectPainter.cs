/*
 * Draws a progress bar from ProgressBarObjectInfoArgs: an optional background fill, then a single
 * gradient bar or a row of chunks with gaps ("broken"). CalcProgressBounds turns Percent into the
 * filled rectangle and stores it in ProgressBounds, and DrawBar picks solid or broken drawing for
 * it. The marquee painter replaces that calculation with a block whose offset comes from the
 * current time, so it moves only when the host repaints again. Both info-arg classes hold plain
 * settings that Assign copies from another instance of the same type.
 */
using System;
using System.Security.Permissions;

using System.Drawing;
using System.Drawing.Drawing2D;
namespace ElteRia.Usl.Core.Drawing {
	public class ProgressBarObjectInfoArgs : StyleObjectInfoArgs {
		bool isVertical, isBroken, reverseDraw, fillBackground, inDesign;
		Color startColor, endColor;
		float percent;
		Rectangle progressBounds;
		/// <summary>
		/// Defaults: full (1.0), background filled, and both colors Highlight, so CreateBrush
		/// returns a solid brush.
		/// </summary>
		public ProgressBarObjectInfoArgs(AppearanceObject style) {
			SetAppearance(style);
			percent = 1.0f;
			fillBackground = true;
			startColor = endColor = SystemColors.Highlight;
			progressBounds = Rectangle.Empty;
		}
		public override void Assign(ObjectInfoArgs info) {
			base.Assign(info);
			ProgressBarObjectInfoArgs pbInfo = info as ProgressBarObjectInfoArgs;
			// Assigning from args of another type copies only the base state.
			if(pbInfo == null) return;
			this.isVertical = pbInfo.isVertical;
			this.isBroken = pbInfo.isBroken;
			this.reverseDraw = pbInfo.reverseDraw;
			this.fillBackground = pbInfo.fillBackground;
			this.startColor = pbInfo.startColor;
			this.endColor = pbInfo.endColor;
			this.percent = pbInfo.percent;
			this.inDesign = pbInfo.inDesign;
			this.progressBounds = pbInfo.progressBounds;
		}
		public virtual float Percent { get { return percent; } set { percent = value; } }
		public virtual bool IsVertical { get { return isVertical; } set { isVertical = value; } }
		public virtual bool IsBroken { get { return isBroken; } set { isBroken = value; } }
		public virtual bool ReverseDraw { get { return reverseDraw; } set { reverseDraw = value; } }
		public virtual bool FillBackground { get { return fillBackground; } set { fillBackground = value; } }
		public virtual Color StartColor { get { return startColor; } set { startColor = value; } }
		public virtual Color EndColor { get { return endColor; } set { endColor = value; } }
		public virtual bool InDesign { get { return inDesign; } set { inDesign = value; } }
		public virtual Rectangle ProgressBounds { get { return progressBounds; } set { progressBounds = value; } }
	}
	public class MarqueeProgressBarObjectInfoArgs : ProgressBarObjectInfoArgs {
		int marqueAnimationSpeed;
		bool animated;
		ProgressAnimationMode animationMode;
		public MarqueeProgressBarObjectInfoArgs(AppearanceObject style) : base(style) {
			// The speed divides the elapsed tick count in CalculateMarqueStartPos; at 100 the
			// block moves one unit every 10 ms.
			this.marqueAnimationSpeed = 100;
			this.animationMode = ProgressAnimationMode.Default;
			this.animated = true;
		}
		public override void Assign(ObjectInfoArgs info) {
			base.Assign(info);
			MarqueeProgressBarObjectInfoArgs mpbInfo = info as MarqueeProgressBarObjectInfoArgs;
			if(mpbInfo == null) return;
			this.marqueAnimationSpeed = mpbInfo.marqueAnimationSpeed;
			this.animationMode = mpbInfo.animationMode;
			this.animated = mpbInfo.animated;
		}
		public virtual int MarqueAnimationSpeed { get { return marqueAnimationSpeed; } set { marqueAnimationSpeed = value; } }
		public virtual ProgressAnimationMode AnimationMode { get { return animationMode; } set { animationMode = value; } }
		public virtual bool Animated { get { return animated; } set { animated = value; } }
	}
	public class ProgressBarObjectPainter : ObjectPainter {
		protected virtual bool AllowBroken { get { return true; } }
		/// <summary>
		/// Pixel gap between chunks, and also the inset applied to broken bars.
		/// </summary>
		const int BrokenIndent = 2;
		public const int MarqueAnimationSpeedDivider = 1000;
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) {
			return e.Bounds;
		}
		public override Rectangle CalcObjectBounds(ObjectInfoArgs e) {
			return Rectangle.Empty;
		}
		public override Rectangle CalcBoundsByClientRectangle(ObjectInfoArgs e, Rectangle client) {
			return Rectangle.Empty;
		}
		public override Rectangle CalcObjectMinBounds(ObjectInfoArgs e) {
			return new Rectangle(0, 0, 4, 2);
		}
		public override void DrawObject(ObjectInfoArgs e) {
			ProgressBarObjectInfoArgs pb = e as ProgressBarObjectInfoArgs;
			if(pb.FillBackground)
				e.Cache.Paint.FillRectangle(e.Graphics, pb.Appearance.GetBackBrush(e.Cache, e.Bounds), e.Bounds);
			DrawBar(pb);
		}
		protected virtual void DrawBar(ProgressBarObjectInfoArgs e) {
			if(e.IsBroken) DrawBroken(e);
			else DrawSolid(e);
		}
		protected virtual void DrawBroken(ProgressBarObjectInfoArgs e) {
			DrawBroken(e, CalcProgressBounds(e));
		}
		/// <summary>
		/// Lays chunks of GetChunkSize minus BrokenIndent along the bar with BrokenIndent gaps.
		/// Horizontal bars fill from the left (right if ReverseDraw) and vertical bars from the
		/// bottom (top if ReverseDraw). Example: width 36, chunk 6, step 8 draws at 0, 8, 16 and
		/// 24; the next chunk at 32 is trimmed to 4 and drawn only when Percent is at least 1.
		/// </summary>
		protected virtual void DrawBroken(ProgressBarObjectInfoArgs e, Rectangle pb) {
			Brush brush = CreateBrush(e);
			Rectangle r = pb;
			// The chunk is kept at least 1 pixel wide so the loop always advances.
			int chunkSize = GetChunkSize(e) - BrokenIndent;
			if(chunkSize <= 0) chunkSize = 1;
			int limit;
			if(!e.IsVertical) {
				if(e.ReverseDraw) {
					limit = r.Left;
					r.X = r.Right - chunkSize;
				}
				else limit = r.Right;
				r.Width = chunkSize;
				while(e.ReverseDraw ? r.Left >= limit : r.Right <= limit) {
					e.Cache.Paint.FillGradientRectangle(e.Graphics, brush, r);
					if(e.ReverseDraw) {
						r.X -= chunkSize + BrokenIndent;
						// In reverse, the chunk that straddles the left limit is clipped to start
						// exactly at it.
						if(r.X <= limit && r.X + chunkSize > limit) {
							r.Width = r.X + chunkSize - limit;
							r.X = limit;
							if(r.Width < 1 || e.Percent < 1) {
								break;
							}
						}
					}
					else {
						r.X += chunkSize + BrokenIndent;
						if(r.Right >= limit) {
							r.Width = limit - r.X;
							// Below full progress, drawing stops at the first chunk that reaches
							// the limit, so a partly filled bar never shows a trimmed chunk.
							if(r.Width < 1 || e.Percent < 1) {
								break;
							}
						}
					}
				}
			}
			else {
				if(e.ReverseDraw) {
					limit = r.Bottom;
				}
				else {
					// A non-reversed vertical bar starts at the bottom and climbs toward pb.Y.
					r.Y = r.Bottom - chunkSize;
					limit = pb.Y;
				}
				r.Height = chunkSize;
				while(e.ReverseDraw ? r.Bottom <= limit : r.Top >= limit) {
					e.Cache.Paint.FillGradientRectangle(e.Graphics, brush, r);
					if(e.ReverseDraw) {
						r.Y += chunkSize + BrokenIndent;
						if(r.Bottom >= limit) {
							r.Height = limit - r.Y;
							if(r.Height < 1 || e.Percent < 1) {
								break;
							}
						}
					}
					else {
						r.Y -= chunkSize + BrokenIndent;
						if(r.Y <= limit && r.Y + chunkSize > limit) {
							r.Height = r.Y + chunkSize - limit;
							r.Y = limit;
							if(r.Height < 1 || e.Percent < 1) {
								break;
							}
						}
					}
				}
			}
		}
		protected virtual void DrawSolid(ProgressBarObjectInfoArgs e) {
			DrawSolid(e, CalcProgressBounds(e));
		}
		protected virtual void DrawSolid(ProgressBarObjectInfoArgs e, Rectangle rect) {
			Brush brush = CreateBrush(e);
			e.Cache.Paint.FillGradientRectangle(e.Graphics, brush, rect);
		}
		protected virtual Brush CreateBrush(ProgressBarObjectInfoArgs e) {
			// The gradient spans the whole Bounds rather than the filled part, so the colors stay
			// put as progress grows. The vertical brush lists EndColor first, which puts
			// StartColor at the bottom where filling begins.
			if(e.StartColor == e.EndColor) return e.Cache.GetSolidBrush(e.StartColor);
			else if(e.IsVertical) {
				return e.Cache.GetGradientBrush(e.Bounds, e.EndColor, e.StartColor, LinearGradientMode.Vertical);
			}
			return e.Cache.GetGradientBrush(e.Bounds, e.StartColor, e.EndColor, LinearGradientMode.Horizontal);
		}
		/// <summary>
		/// Broken bars are inset by 2 when both sides exceed 7, by 1 when both exceed 4, and not at
		/// all otherwise.
		/// </summary>
		protected Rectangle PatchBounds(ProgressBarObjectInfoArgs e) {
			Rectangle rect = e.Bounds;
			if(AllowBroken) {
				if(e.IsBroken) {
					if(rect.Width > 7 && rect.Height > 7) rect.Inflate(-BrokenIndent, -BrokenIndent);
					else
					if(rect.Width > 4 && rect.Height > 4) rect.Inflate(-1, -1);
				}
			}
			return rect;
		}
		protected virtual Rectangle CalcProgressBounds(ProgressBarObjectInfoArgs e) {
			Rectangle rect = PatchBounds(e);
			// Example: Percent 0.25 and width 200 give width 50, moved to X+150 when ReverseDraw.
			// Vertical bars are anchored at the bottom unless reversed. Percent of 1 or more keeps
			// the whole rectangle.
			if(e.Percent < 1) {
				Size curSize = rect.Size;
				if(!e.IsVertical) {
					rect.Width = Math.Min(Convert.ToInt32(e.Percent * curSize.Width), curSize.Width);
					if(e.ReverseDraw) rect.X += (curSize.Width - rect.Width);
				}
				else {
					rect.Height = Math.Min(Convert.ToInt32(e.Percent * curSize.Height), curSize.Height);
					if(!e.ReverseDraw) rect.Y += (curSize.Height - rect.Height);
				}
			}
			e.ProgressBounds = rect;
			return rect;
		}
		/// <summary>
		/// Zero means solid. Otherwise the size is 62% of the cross size, truncated, at least 1 and
		/// at most 8, plus the gap. Example: height 20 gives 12, capped to 8, so 10.
		/// </summary>
		protected virtual int GetChunkSize(ProgressBarObjectInfoArgs e) {
			if(!e.IsBroken) return 0;
			int sipLength = e.IsVertical ? e.Bounds.Width : e.Bounds.Height;
			sipLength = Math.Max(1, (int)(sipLength * 0.62f));
			sipLength = Math.Min(sipLength, 8);
			sipLength += BrokenIndent;
			return sipLength;
		}
		/// <summary>
		/// A solid bar uses a quarter of its length. Otherwise it starts at six chunks. A bar
		/// longer than four times that uses a quarter of its length in whole chunks. A bar under
		/// 1.5 times that uses two thirds in whole chunks, at least one. Example: chunk 10 and
		/// width 300 give 300 / 40 = 7 chunks, so 70.
		/// </summary>
		int GetMarqueLength(ProgressBarObjectInfoArgs e) {
			int sipLength = GetChunkSize(e);
			if(sipLength <= 0) return ((e.IsVertical ? e.Bounds.Height : e.Bounds.Width) / 4);
			int marqueLength = sipLength << 1;
			marqueLength += (sipLength << 2);
			int max = e.IsVertical ? e.Bounds.Height : e.Bounds.Width;
			if(max > marqueLength << 2) marqueLength = max / (sipLength << 2) * sipLength;
			else
				if(max * 2 < marqueLength * 3) {
					marqueLength = max * 2 / (sipLength * 3) * sipLength;
					if(marqueLength <= 0) marqueLength = sipLength;
				}
			return marqueLength;
		}
		int CalculateMarqueStartPos(int marqueLength, int totalLength, MarqueeProgressBarObjectInfoArgs e) {
			// A stopped marquee sits at totalLength, so the later Intersect leaves it empty.
			if(!e.Animated) return totalLength;
			int animateSpeed = e.MarqueAnimationSpeed;
			if(animateSpeed < 1) animateSpeed = 1;
			long time = DateTime.Now.Ticks / animateSpeed / MarqueAnimationSpeedDivider;
			int totalOfs;
			// PingPong bounces between 0 and totalLength - marqueLength. Example: span 80, cycle
			// 160, time 120 folds back to 40.
			if(e.AnimationMode == ProgressAnimationMode.PingPong) {
				totalOfs = Math.Max(totalLength - marqueLength, 1);
				time %= (totalOfs << 1);
				if(time > totalOfs) time = (totalOfs << 1) - time;
			}
			else {
				// Default mode wraps over totalLength + marqueLength and subtracts marqueLength,
				// so the block slides in from outside; broken bars snap to chunk steps.
				totalOfs = Math.Max(totalLength + marqueLength, 1);
				time %= totalOfs;
				time -= marqueLength;
				int chunkSize = GetChunkSize(e);
				if(chunkSize > 0) time = time / chunkSize * chunkSize;
			}
			return (int)time;
		}
		protected Rectangle CalcMarqueProgressBounds(MarqueeProgressBarObjectInfoArgs e) {
			int marqueLength = GetMarqueLength(e);
			Rectangle rect = PatchBounds(e);
			if(e.IsVertical) {
				int sipLength = GetChunkSize(e);
				// Vertical broken bars drop the top remainder so the height holds whole chunks.
				// Example: height 47 and chunk 10 move Y down by 7 and leave 40.
				if(sipLength > 0) {
					int modHeight = rect.Height / sipLength * sipLength;
					int height = rect.Height - modHeight;
					rect.Y += height;
					rect.Height -= height;
				}
			}
			int totalLength = e.IsVertical ? rect.Height : rect.Width;
			int ofs;
			if(!e.InDesign) ofs = CalculateMarqueStartPos(marqueLength, totalLength, e);
			else ofs = (totalLength - marqueLength) / 2;
			Rectangle res;
			if(!e.IsVertical) res = new Rectangle(rect.X + ofs, rect.Y, marqueLength, rect.Height);
			else res = new Rectangle(rect.X, rect.Bottom - ofs - marqueLength, rect.Width, marqueLength);
			// Clips a block that hangs partly or fully outside, so edge positions show a partial
			// or empty block.
			res.Intersect(rect);
			return res;
		}
	}
	public class MarqueeProgressBarObjectPainter : ProgressBarObjectPainter {
		protected override Rectangle CalcProgressBounds(ProgressBarObjectInfoArgs e) {
			MarqueeProgressBarObjectInfoArgs mpb = e as MarqueeProgressBarObjectInfoArgs;
			// Args that are not marquee args get an empty rectangle, so nothing is filled.
			if(mpb == null) return Rectangle.Empty;
			return CalcMarqueProgressBounds(mpb);
		}
	}
}
