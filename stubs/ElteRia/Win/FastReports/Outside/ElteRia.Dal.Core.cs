// Stand-in for the ElteRia data layer pieces the report engine uses: the data container contract, a list browser, and the partial-name assembly loader.
using System;
using System.Collections;
using System.Reflection;

namespace ElteRia.Dal.Core {
	public interface IDataContainerBase {
		object DataSource { get; set; }
		string DataMember { get; set; }
	}
}

namespace ElteRia.Dal.Core.Browsing {
	public class ListControllerBase {
		public ListControllerBase() { List = new object[0]; }
		public IList List { get; internal set; }
	}
	// A position over the list of its controller.
	public class ListBrowser {
		readonly ListControllerBase controller;
		int position;
		public ListBrowser(ListControllerBase controller) { this.controller = controller; }
		public ListControllerBase Controller { get { return controller; } }
		public int Count { get { return controller.List.Count; } }
		public virtual int Position {
			get { return position; }
			set { position = Math.Max(0, Math.Min(value, Count - 1)); }
		}
		public void SetDataSource(object dataSource) {
			IList list = dataSource as IList;
			System.ComponentModel.IListSource source = dataSource as System.ComponentModel.IListSource;
			controller.List = list ?? (source != null ? source.GetList() : new object[0]);
			position = 0;
		}
	}
}

namespace ElteRia.Dal.Core.Utils {
	public static class AssemblyCache {
		// The suite's parts that stand in the one ElteRia assembly answer with it; another name is loaded
		// if it can be, else null.
		public static Assembly LoadWithPartialName(string name) {
			if(string.IsNullOrEmpty(name)) return null;
			string simple = name.Split(',')[0].Trim();
			Assembly own = typeof(AssemblyCache).Assembly;
			if(simple == own.GetName().Name || simple == "ElteRia.Win.FastPrinting") return own;
			foreach(Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
				if(asm.GetName().Name == simple) return asm;
			try {
				return Assembly.Load(simple);
			} catch(Exception) {
				return null;
			}
		}
	}
}
