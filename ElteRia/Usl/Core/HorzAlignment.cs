/*
 * Horizontal alignment choices, with Default as the zero value ahead of Near, Center and Far.
 */
using System.ComponentModel.Design.Serialization;

namespace ElteRia.Usl.Core {
	public enum HorzAlignment {
		Default,
		Near,
		Center,
		Far
	}
}
