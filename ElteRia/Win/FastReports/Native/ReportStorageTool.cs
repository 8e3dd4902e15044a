#region using

using System;
using System.IO;

using ElteRia.Win.FastReports.UI;

#endregion

namespace ElteRia.Win.FastReports.Native {
    /// <summary>
    /// Tool to store/retreive a report data from the file.
    /// </summary>
    public class ReportStorageTool : ReportStorageToolBase, IReportStorageTool {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportStorageTool"/> class.
        /// </summary>
        public ReportStorageTool()
            : this(ReportStorageToolBase.DefaultRootDirectory) {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportStorageTool"/> class.
        /// </summary>
        /// <param name="rootDirectory">The root directory.</param>
        public ReportStorageTool(string rootDirectory)
            : base(rootDirectory) {
        }

        #endregion // Constructors

        #region IReportStorageTool Members

        byte[] IReportStorageTool.GetData(string url) {
            // A null or empty url gives an empty array instead of an exception.
            if(!String.IsNullOrEmpty(url)) {
                using(FileStream stream = new FileStream(MakeUrlAbsolute(url), FileMode.Open, FileAccess.Read)) {
                    // The buffer is sized to the whole file, so the layout is returned in one
                    // array.
                    byte[] data = new byte[stream.Length];
                    stream.Read(data, 0, data.Length);
                    return data;
                }
            }
            else
                return new byte[0];
        }
        void IReportStorageTool.SetData(FastReport report, Stream stream) {
            SetDataCore(report, stream);
        }

        /// <summary>
        /// Override this method to do some prepare things over a report before set data.
        /// </summary>
        /// <param name="report">The report.</param>
        /// <param name="stream">The result stream.</param>
        protected virtual void SetDataCore(FastReport report, Stream stream) {
            // Subclasses that override this must still write the layout to the stream themselves.
            report.SaveLayout(stream);
        }
        void IReportStorageTool.SetData(FastReport report, string url) {
            // A null or empty url writes nothing and raises no error.
            if(!String.IsNullOrEmpty(url)) {
                // File.Create overwrites an existing file. The stream goes through the service, so
                // whichever tool is registered there does the writing.
                using(Stream stream = File.Create(MakeUrlAbsolute(url))) {
                    ReportStorageService.SetData(report, stream);
                }
            }
        }
        bool IReportStorageTool.CanSetData(string url) {
            string filepath = MakeUrlAbsolute(url);
            // A missing file counts as writable. An existing file is writable only when it lacks
            // the ReadOnly attribute.
            return !File.Exists(filepath) || (File.GetAttributes(filepath) & FileAttributes.ReadOnly) == 0;
        }
        bool IReportStorageTool.IsValidUrl(string url) {
            // A url is valid only when a file exists at its absolute path.
            return File.Exists(MakeUrlAbsolute(url));
        }

        #endregion
    }
}
