/*
 * Loading panel kinds are numbered from one, so zero matches no named panel.
 */
namespace ElteRia.Win.FastPivotGrid.Data {
	public enum PivotLoadingPanelType {
		MainLoadingPanel = 1,
		FilterPopupLoadingPanel = 2
	}
}
