/*
 * Maps report types to print and design contexts and uses them to build the tool for a given
 * report. Registration and lookup both run under one lock, and each kind of context lives in its
 * own ContextDictionary held by SingletonContainer, which builds both dictionaries on first
 * access. A lookup walks from the report's runtime type up through its base types to the nearest
 * registered context. If none is registered, it returns the noninteractive default when
 * AspIsRunning is true; otherwise it tries to load a Windows context by assembly and type name,
 * and falls back to the default if that assembly cannot be loaded.
 */
#region Using
using System;
using System.Reflection;
using System.Collections.Generic;
#endregion

namespace ElteRia.Win.FastReports.UI {
    /// <summary>
    /// A non-creatable class that is necessary to correct interaction between Report and Win applications.
    /// </summary>
    public static class ReportRuntime {
        #region Fields
        /// <summary>
        /// One lock guards both dictionaries and the lazily cached Windows contexts, which have no
        /// synchronization of their own.
        /// </summary>
        static readonly object padlock = new object();
        #endregion

        #region Properties
        static ContextDictionary<ReportDesignContext> DesignDictionary {
            get { return SingletonContainer.designDictionary; }
        }

        static ContextDictionary<ReportPrintContext> PrintDictionary {
            get { return SingletonContainer.printDictionary; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Registers specified print context for a given report type.
        /// </summary>
        /// <param name="context">ReportPrintContext instance.</param>
        /// <param name="reportType">Specified report type.</param>
        public static void RegisterPrintContext(ReportPrintContext context, Type reportType) {
            lock(padlock) {
                PrintDictionary.RegisterContext(context, reportType);
            }
        }

        /// <summary>
        /// Creates a print tool to given report.
        /// </summary>
        /// <param name="report">Given Report instance.</param>
        /// <returns>Just created report print tool.</returns>
        public static IReportPrintTool CreatePrintTool(FastReport report) {
            lock(padlock) {
                ReportPrintContext context = PrintDictionary.GetContext(report.GetType());
                // The print context takes an IReport, so a report that does not implement IReport
                // makes this cast throw InvalidCastException.
                return context.CreateTool((IReport)report);
            }
        }

        /// <summary>
        /// Registers specified design context for a given report type.
        /// </summary>
        /// <param name="context">ReportDesignContext instance.</param>
        /// <param name="reportType">Specified report type.</param>
        public static void RegisterDesignContext(ReportDesignContext context, Type reportType) {
            lock (padlock) {
                DesignDictionary.RegisterContext(context, reportType);
            }
        }

        /// <summary>
        /// Creates a design tool to given report.
        /// </summary>
        /// <param name="report">Given Report instance.</param>
        /// <returns>Just created report design tool.</returns>
        public static IReportDesignTool CreateDesignTool(FastReport report) {
            lock(padlock) {
                ReportDesignContext context = DesignDictionary.GetContext(report.GetType());
                return context.CreateTool(report);
            }
        }
        #endregion

        #region Inner class

        /// <summary>
        /// Holds the per-type registrations for one kind of context, together with the names used
        /// to load its Windows context and the default to fall back on.
        /// </summary>
        private class ContextDictionary<T>
        where T : class {
            private Dictionary<Type, T> dictionary = new Dictionary<Type, T>();
            private string asmName; /* assembly name */
            private string typeName; /* type name */
            private T winContext;
            private T defaultContext;

            public ContextDictionary(T defaultContext, string asmName, string typeName) {
                this.defaultContext = defaultContext;
                this.asmName = asmName;
                this.typeName = typeName;
            }

            public void RegisterContext(T context, Type reportType) {
                // Only FastReport and its subclasses can be registered; registering the same type
                // again replaces the earlier context.
                if(!typeof(FastReport).IsAssignableFrom(reportType))
                    throw new ArgumentException("reportType");
                dictionary[reportType] = context;
            }

            public T GetContext(Type reportType) {
                T context = GetValue(reportType);
                // if context is exist, return it
                if(context != null)
                    return context;
                // When AspIsRunning is true and the type has no registered context, the Windows
                // context is never loaded and the noninteractive default is used.
                if(ElteRia.Win.FastPrinting.Native.PSNativeMethods.AspIsRunning)
                    return defaultContext;

                // The loaded Windows context is cached after the first success; if loading
                // returned null, the field stays null and loading is tried again on each later
                // unregistered lookup.
                if(winContext == null)
                    winContext = CreateInstance(asmName, typeName);

                return winContext != null ? winContext : defaultContext;
            }

            private static T CreateInstance(string asmName, string typeName) {
                Assembly asm = ElteRia.Dal.Core.Utils.AssemblyCache.LoadWithPartialName(asmName);
                // A null result lets GetContext fall back to the default context instead of
                // failing.
                if(asm == null)
                    return null;

                Type type = asm.GetType(typeName);
                return (T)Activator.CreateInstance(type);
            }
            private T GetValue(Type type) {
                // For example, if B derives from A, which derives from FastReport, and only A is
                // registered, the lookup checks B, then A, and returns A's context; once the type
                // is no longer a FastReport, the loop ends and null is returned.
                while(typeof(FastReport).IsAssignableFrom(type)) {
                    T obj;
                    if(dictionary.TryGetValue(type, out obj))
                        return obj;
                    type = type.BaseType;
                }
                return null;
            }
        }

        private class SingletonContainer {
            public static ContextDictionary<ReportDesignContext> designDictionary;
            public static ContextDictionary<ReportPrintContext> printDictionary;

            /// <summary>
            /// The static constructor runs once, before either field is first read, so both
            /// dictionaries exist before any registration or lookup uses them.
            /// </summary>
            static SingletonContainer() {
                designDictionary = new ContextDictionary<ReportDesignContext>(
                    new ReportDesignContextNoninteractive(), "ElteRia.Win.FastReports.Extensions", "ElteRia.Win.FastReports.UI.ReportDesignContextWin");
                printDictionary = new ContextDictionary<ReportPrintContext>(
                    new ReportPrintContextNoninteractive(), "ElteRia.Win.FastPrinting", "ElteRia.Win.FastReports.UI.ReportPrintContextWin");
            }
        }
        #endregion
    }	
}
