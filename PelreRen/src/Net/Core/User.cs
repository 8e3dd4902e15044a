using System;

namespace PelreRen.Net.Core
{
	/// <summary>
	/// 本机用户信息
	/// </summary>
	public class User
	{
		/// <summary>
		/// 本机名(登录登记用), 默认为机器名
		/// </summary>
		public static string HostName = Environment.MachineName;
	}
}
