namespace ElteRia.Win.FastReports.Native {
    using System.IO;
    using ElteRia.Win.FastReports.UI;

    /// <summary>
    /// The service used to get/set a report data via object.
    /// </summary>
    public static class ReportStorageService {
        /// <summary>
        /// Every public member takes this lock, so at most one storage call runs at a time. Monitor
        /// locks are reentrant, so a tool may call back into this service on the same thread.
        /// </summary>
        static readonly object padlock = new object();

        static IReportStorageTool tool;

        /// <summary>
        /// The getter takes no lock of its own; every caller already holds padlock. When no tool is
        /// registered, the file-based tool is created on first use.
        /// </summary>
        static IReportStorageTool Tool {
            get {
                if(tool == null)
                    tool = new ReportStorageTool();
                return tool;
            }
        }

        /// <summary>
        /// Registers the specified tool.
        /// </summary>
        /// <param name="tool">The tool.</param>
        public static void RegisterTool(IReportStorageTool tool) {
            lock(padlock) {
                // Passing null brings back a new default file-based tool on the next call.
                ReportStorageService.tool = tool;
            }
        }

        /// <summary>
        /// Returns a report data ("LoadFromBytes()" method will be called for returned bytes).
        /// </summary>
        /// <param name="url">The url to get data from (linked parameter of the "Preview object" who want to show a report).</param>
        /// <returns>Report data.</returns>
        public static byte[] GetData(string url) {
            lock(padlock) {
                return Tool.GetData(url);
            }
        }

        /// <summary>
        /// Sets a report data.
        /// </summary>
        /// <param name="report">Sets a report data.</param>
        /// <param name="stream">A stream which contains report data.</param>
        public static void SetData(FastReport report, Stream stream) {
            // The default tool's url overload calls back into this method while still holding the
            // lock.
            lock(padlock) {
                Tool.SetData(report, stream);
            }
        }

        /// <summary>
        /// Sets a report data.
        /// </summary>
        /// <param name="report">The report.</param>
        /// <param name="url">The url (linked parameter of the "Preview object" who want to show a report).</param>
        public static void SetData(FastReport report, string url) {
            lock(padlock) {
                Tool.SetData(report, url);
            } 
        }

        /// <summary>
        /// Determines whether the specified url has access to "Set data" operation.
        /// </summary>
        /// <param name="url">The url (linked parameter of the "Preview object" who want to show a report).</param>
        public static bool CanSetData(string url) {
            lock(padlock) {
                return Tool.CanSetData(url);
            }
        }

        /// <summary>
        /// Determines whether specified url is valid (link).
        /// </summary>
        /// <param name="url">The url (linked parameter of the "Preview object" who want to show a report).</param>
        /// <returns> <b>true</b> if the specified URL is valid; otherwise, <b>false</b>.</returns>
        public static bool IsValidUrl(string url) {
            lock (padlock) {
                return Tool.IsValidUrl(url);
            }
        }
    }
}
