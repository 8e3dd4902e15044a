// Stand-in for SQL Server: a TDS 7.4 listener on 127.0.0.1 that runs the program's T-SQL on a private PostgreSQL cluster.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

namespace SqlServer
{
	public static class Program
	{
		// shipped settings: the port, the SQL login and the PostgreSQL cluster behind (start.sh passes the same values)
		public static int Port = Env("VELVOTEC_SQL_PORT", 14330);
		public static int PgPort = Env("VELVOTEC_PG_PORT", 15432);
		public static string User = Environment.GetEnvironmentVariable("VELVOTEC_SQL_USER") ?? "sa";
		public static string Password = Environment.GetEnvironmentVariable("VELVOTEC_SQL_PASSWORD") ?? "Velvotec2026";

		static int Env(string name, int def) => int.TryParse(Environment.GetEnvironmentVariable(name), out var v) ? v : def;

		public static string PgConnectionString(string db) =>
			"Host=127.0.0.1;Port=" + PgPort + ";Username=postgres;Database=" + db + ";Pooling=true;Include Error Detail=true;No Reset On Close=false";

		/// <summary>The PostgreSQL database for a SQL Server database name (any case), or null.</summary>
		public static string FindDatabase(string name)
		{
			using var c = new NpgsqlConnection(PgConnectionString("postgres"));
			c.Open();
			using var cmd = new NpgsqlCommand("select datname from pg_database where lower(datname) = lower($1) and not datistemplate", c);
			cmd.Parameters.Add(new NpgsqlParameter { Value = name });
			return cmd.ExecuteScalar() as string;
		}

		public static void Main()
		{
			Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
			TdsType.Ansi = Encoding.GetEncoding(936);
			var l = new TcpListener(IPAddress.Loopback, Port);
			l.Start();
			Console.WriteLine("SQL Server replacement listening on 127.0.0.1:" + Port + " (PostgreSQL port " + PgPort + ")");
			while (true)
			{
				var client = l.AcceptTcpClient();
				client.NoDelay = true;
				new Thread(() => { using (client) new Session(client.GetStream()).Run(); }) { IsBackground = true }.Start();
			}
		}
	}
}
