// Stand-in for the ElteRia suite's typed binary writer and reader (plain binary streams here).
using System.IO;

namespace ElteRia.Dal.Core.IO {
	public class TypedBinaryWriter : BinaryWriter {
		public TypedBinaryWriter(Stream output) : base(output) {
		}
	}
	public class TypedBinaryReader : BinaryReader {
		public TypedBinaryReader(Stream input) : base(input) {
		}
	}
}
