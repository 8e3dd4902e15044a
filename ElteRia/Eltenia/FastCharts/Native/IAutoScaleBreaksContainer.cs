/*
 * Contract for an object that can be enabled and recomputes scale breaks from diagram and series
 * data.
 */
namespace ElteRia.Eltenia.FastCharts.Native {
    public interface IAutoScaleBreaksContainer {
        bool Enabled { get; }
        void UpdateScaleBreaks(DiagramInfo diagramInfo, SeriesList seriesList);
    }
}
