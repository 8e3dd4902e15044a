// Stand-in for the ElteRia suite's server-mode query model types (declarations only).
using System.Collections.Generic;

namespace ElteRia.Dal.Core.Data.Models {
	public interface IQueryColumn { }
	public interface IQueryMember { }
	public interface IQueryContext { }
	public interface IQueryParser { }
	public interface IQueryAreas { }
	public class QueryColumn : IQueryColumn { }
	public class QueryColumns : List<QueryColumn> { }
}
