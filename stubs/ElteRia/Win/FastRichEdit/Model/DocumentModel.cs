// Stand-in for the suite's rich-text document model: a main piece table of paragraphs and tables, a set of services (hyphenation by default) and a mail-merge data source.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ElteRia.Win.FastRichEdit.API.Native;
using ElteRia.Win.FastRichEdit.Services;

namespace ElteRia.Win.FastRichEdit.Model {
	public class DocumentModel {
		readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
		readonly PieceTable mainPieceTable;
		public DocumentModel() {
			mainPieceTable = new PieceTable(this);
			AddService(typeof(IHyphenationService), new HyphenationService());
		}
		public PieceTable MainPieceTable { get { return mainPieceTable; } }
		// The bound data whose fields mail merge offers (a DataTable, DataView, list...).
		public object DataSource { get; set; }
		public void AddService(Type serviceType, object service) { services[serviceType] = service; }
		public void RemoveService(Type serviceType) { services.Remove(serviceType); }
		public object GetService(Type serviceType) {
			object service;
			return services.TryGetValue(serviceType, out service) ? service : null;
		}
		public string[] GetDatabaseFieldNames() {
			if(DataSource == null) return new string[0];
			PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(DataSource);
			string[] names = new string[properties.Count];
			for(int i = 0; i < names.Length; i++) names[i] = properties[i].Name;
			return names;
		}
		class HyphenationService : IHyphenationService { }
	}
	public static class MergeFieldHelper {
		public static MergeFieldName[] StringsToMergeFieldsNames(string[] names) {
			MergeFieldName[] result = new MergeFieldName[names.Length];
			for(int i = 0; i < names.Length; i++) result[i] = new MergeFieldName(names[i]);
			return result;
		}
	}
}
