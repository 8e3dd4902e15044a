/*
 * A strip of geometry that is built up element by element, reports IsEmpty and Count, and is
 * finished with CompleteFilling.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IGeometryStrip {
		
		bool IsEmpty { get;  }
		
		int Count { get;  }
		
		void CompleteFilling();
	}
}
