// Stand-in for the ElteRia pivot grid's data-source and server-mode types the 013 declarations name (declarations only).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ElteRia.Win.FastPivotGrid.Data {
	public interface IPivotGridDataSource { }
	public interface IPivotOLAPDataSource : IPivotGridDataSource { }
	public interface IPivotListDataSource : IPivotGridDataSource { }
	public interface IServerGroupInfo { }
	public interface IServerCellSet { }
	public class ServerAreaFieldValues { }
	public class QueryFilterHelper { }
	public class PivotGridFieldReadOnlyCollection : ReadOnlyCollection<PivotGridFieldBase> {
		public PivotGridFieldReadOnlyCollection(IList<PivotGridFieldBase> fields) : base(fields) {
		}
	}
}
