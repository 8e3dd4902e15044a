namespace ElteRia.Win.FastPivotGrid.Data
{
  /// <summary>
  /// Defines IPivotGridDataSource caps
  /// </summary>
  [System.Flags]
  public enum PivotDataSourceCaps
  {
    /// <summary>
    /// Flags enum: values are powers of two so capabilities combine, for example UnboundColumns |
    /// Prefilter is 3.
    /// </summary>
    None           = 0,
    UnboundColumns = 1,
    Prefilter      = 2,
  }
}
