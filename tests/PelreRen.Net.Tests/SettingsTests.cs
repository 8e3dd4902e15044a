/*
 * Reads settings through ConfigDatabase.ReadXml: a missing key gives an empty string, and a
 * relative folder setting comes back as a rooted path under the program's base directory.
 */
using System;
using System.IO;
using PelreRen.Net.Data;
using Xunit;

namespace PelreRen.Net.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void MissingKeyReadsEmpty()
		{
			Assert.Equal("", ConfigDatabase.ReadXml("NoSuchKey"));
		}

		[Fact]
		public void RelativePictureFolderIsTakenBesideTheProgram()
		{
			string dir = ConfigDatabase.ReadXml("downPicDir");
			Assert.True(Path.IsPathRooted(dir));
			Assert.StartsWith(AppDomain.CurrentDomain.BaseDirectory, dir);
		}
	}
}
