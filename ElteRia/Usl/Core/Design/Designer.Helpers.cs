/*
 * Declares a wrapper-creating delegate, an include/exclude filter switch and an undo-engine
 * contract with an enable flag and an in-progress query.
 */
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Drawing.Design; 
using System.CodeDom;

namespace ElteRia.Usl.Core.Design {
	public delegate object DesignerServiceWrapperCreator();
	public enum FilterObjectFilterPropertiesType { Include, Exclude }
	public interface IUndoEngine {
		bool Enabled { get; set; }
		bool UndoInProgress { get; }
	}
}
