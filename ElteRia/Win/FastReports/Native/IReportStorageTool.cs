/*
 * Defines report storage addressed by URL. It reads bytes, checks whether writing is allowed, and
 * writes a report to a URL or stream.
 */
using System.IO;
using ElteRia.Win.FastReports.UI;
namespace ElteRia.Win.FastReports.Native {
    public interface IReportStorageTool {
        byte[] GetData(string url);
        bool CanSetData(string url);
        void SetData(FastReport report, string url);
        void SetData(FastReport report, Stream stream);
        bool IsValidUrl(string url);
    }
}
