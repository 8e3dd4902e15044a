// Stand-in for the ElteRia suite's editor layout enums (button image place, split panels).
namespace ElteRia.Win.FastEditors {
	public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
	public enum SplitCollapsePanel { None, Panel1, Panel2 }
	public enum SplitPanelVisibility { Both, Panel1, Panel2 }
}
