// Stand-in for the ElteRia report engine's native helpers: script method attribute, localizable converter, layout storage base, report parameters.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace ElteRia.Win.FastReports.Native {
	// Names the method (of Type) whose signature a script must have.
	[AttributeUsage(AttributeTargets.Property)]
	public class MethodScriptAttribute : Attribute {
		public MethodScriptAttribute(Type type, string name) {
			Type = type;
			Name = name;
		}
		public Type Type { get; private set; }
		public string Name { get; private set; }
		public MethodInfo MethodInfo { get { return GetMethodInfo(Type); } }
		protected virtual MethodInfo GetMethodInfo(Type type) {
			return type.GetMethod(Name);
		}
	}
	public class LocalizableObjectConverter : ExpandableObjectConverter {
	}
	// Layout files under a root folder.
	public class ReportStorageToolBase {
		readonly string rootDirectory;
		public ReportStorageToolBase(string rootDirectory) { this.rootDirectory = rootDirectory; }
		public static string DefaultRootDirectory { get { return AppDomain.CurrentDomain.BaseDirectory; } }
		public string RootDirectory { get { return rootDirectory; } }
		// A rooted path as is, another under the root; null or "" unchanged.
		protected string MakeUrlAbsolute(string url) {
			if(string.IsNullOrEmpty(url) || Path.IsPathRooted(url)) return url;
			return Path.Combine(rootDirectory, url);
		}
	}
}

namespace ElteRia.Win.FastReports.Parameters {
	public class Parameter {
		public string Name { get; set; }
		public object Value { get; set; }
	}
	public class ParameterCollection : Collection<Parameter> {
		public Parameter GetByName(string name) {
			foreach(Parameter p in this)
				if(p.Name == name) return p;
			return null;
		}
	}
}
