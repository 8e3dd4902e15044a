using System;
using System.IO;
using PelreRen.Net.Data;
using Xunit;

namespace PelreRen.Net.Tests
{
	public class SettingsTests
	{
		[Fact]
		public void ShippedSettingsGiveSqlModeAndTheDecodedLocalLink()
		{
			Assert.Equal("sql", ConfigDatabase.ReadXml("Connection"));
			// as SiteAdmin/Config.cs takes the fields apart
			string link = Security.Decode(ConfigDatabase.ReadXml("db_NativeLink"));
			Assert.Equal("127.0.0.1,14330", link.Split('=')[1].Split(';')[0]);
			Assert.Equal("Velvotec", link.Split('=')[2].Split(';')[0]);
			Assert.Equal("sa", link.Split('=')[3].Split(';')[0]);
			Assert.Equal(link, ConfigDatabase.dbConn);
			Assert.Equal("VelvotecSite", Security.Decode(ConfigDatabase.ReadXml("db_RemoteLink")).Split('=')[2].Split(';')[0]);
		}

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

		[Fact]
		public void EncodeRoundTripsChineseAndEmpty()
		{
			Assert.Equal("密码=1;", Security.Decode(Security.Encode("密码=1;")));
			Assert.Equal("", Security.Decode(""));
		}
	}
}
