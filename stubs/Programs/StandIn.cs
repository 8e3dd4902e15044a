// Stand-in for the external programs Velvotec.Net starts (the registry's browser, IEXPLORE.EXE, the downloaded plugin programs, Build\Velvotec.Rar.exe): records what it was asked; as Velvotec.Rar.exe it also unpacks.
using System;
using System.IO;
using System.IO.Compression;

static class StandIn
{
	static int Main(string[] args)
	{
		string name = Path.GetFileName(Environment.GetCommandLineArgs()[0]);
		// set up by start.sh: this copy becomes the browser the registry names (HKCR\http\shell\open\command)
		if (args.Length == 1 && args[0] == "/register")
		{
			using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command"))
				key.SetValue("", "\"" + Path.GetFullPath(Environment.GetCommandLineArgs()[0]) + "\" \"%1\"");
			return 0;
		}
		string log = Environment.GetEnvironmentVariable("VELVOTEC_PROGRAMS_LOG");
		if (string.IsNullOrEmpty(log))
			log = Path.Combine(Path.GetTempPath(), "velvotec-programs.log");
		File.AppendAllText(log, name + "\t" + string.Join("\t", args) + Environment.NewLine);
		// unpacker: x -o+ "<archive>" "<folder>"
		if (name.Equals("Velvotec.Rar.exe", StringComparison.OrdinalIgnoreCase))
		{
			if (args.Length != 4 || args[0] != "x")
				return 2;
			Directory.CreateDirectory(args[3]);
			using (ZipArchive zip = ZipFile.OpenRead(args[2]))
				foreach (ZipArchiveEntry entry in zip.Entries)
				{
					string target = Path.Combine(args[3], entry.FullName);
					if (entry.FullName.EndsWith("/"))
						Directory.CreateDirectory(target);
					else
						entry.ExtractToFile(target, args[1] == "-o+");
				}
		}
		return 0;
	}
}
