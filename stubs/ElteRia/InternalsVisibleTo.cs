// Lets the test projects reach internal members of the fragments and the stand-in:
// the pivot criteria processor, the report engine's helpers, the breaks-free printer's brick collector.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ElteRia.PivotGrid.Tests")]
[assembly: InternalsVisibleTo("ElteRia.Reports.Tests")]
[assembly: InternalsVisibleTo("ElteRia.RichEdit.Tests")]
