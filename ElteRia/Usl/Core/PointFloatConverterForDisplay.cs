/*
 * Derives from PointFloatConverter and supplies a SingleTypeConverter whenever the base asks for
 * its single-value converter.
 */
using ElteRia.Usl.Core.Design;
using System.ComponentModel;
namespace ElteRia.Usl.Core {
    public class PointFloatConverterForDisplay : PointFloatConverter {
        protected override TypeConverter GetSingleConverter() {
            return new SingleTypeConverter();
        }
    }
}
