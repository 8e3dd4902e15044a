// Stand-in for the suite's merge-field names and the event that lets a rich-edit control's owner change them.
using System;

namespace ElteRia.Win.FastRichEdit.API.Native {
	public class MergeFieldName {
		public MergeFieldName(string name) : this(name, name) { }
		public MergeFieldName(string name, string displayName) {
			Name = name;
			DisplayName = displayName;
		}
		public string Name { get; private set; }
		public string DisplayName { get; set; }
	}
	public delegate void CustomizeMergeFieldsEventHandler(object sender, CustomizeMergeFieldsEventArgs e);
	public class CustomizeMergeFieldsEventArgs : EventArgs {
		public CustomizeMergeFieldsEventArgs(MergeFieldName[] mergeFieldsNames) { MergeFieldsNames = mergeFieldsNames; }
		public MergeFieldName[] MergeFieldsNames { get; set; }
	}
}
