/*
 * Defines a disposable component that reads and writes a property value from a source string and
 * exposes its root FastReport.
 */
using System;
using System.ComponentModel;
namespace ElteRia.Win.FastReports.Native {
    public interface IDisplayNamePropertyContainer : System.ComponentModel.IComponent, IDisposable {
        string GetPropertyValue(string source);
        void SetPropertyValue(string source);
        string Property { get; }
        ElteRia.Win.FastReports.UI.FastReport RootReport { get; }
    }
}
