// Lets the pivot-grid tests reach the internal criteria processor (ElteRia.Win.FastPivotGrid.ViewInfo.PivotCriteriaProcessor).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ElteRia.PivotGrid.Tests")]
