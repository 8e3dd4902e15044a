/*
 * Pairs with IGeometryStrip: CreateStrip makes a strip, and AddStripElement appends one
 * SeriesPointInfo to a given strip.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
	public interface IGeometryStripCreator {
		
		IGeometryStrip CreateStrip();
		
		void AddStripElement(IGeometryStrip strip, SeriesPointInfo pointInfo);
	}
}
