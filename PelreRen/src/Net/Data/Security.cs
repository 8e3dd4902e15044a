using System;
using System.Security.Cryptography;
using System.Text;

namespace PelreRen.Net.Data
{
	/// <summary>
	/// 设置中的连接串、记住的密码的编码, 以及口令摘要
	/// </summary>
	public static class Security
	{
		/// <summary>
		/// 编码(UTF-8 文本的 Base64), 可由 Decode 还原
		/// </summary>
		public static string Encode(string text)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// 解码 Encode 的结果, "" 得 ""
		/// </summary>
		public static string Decode(string text)
		{
			return Encoding.UTF8.GetString(Convert.FromBase64String(text));
		}

		/// <summary>
		/// 单向加密: alg 算法(如 md5)对 UTF-8 文本的摘要, 十六进制, 截取或以 pad 补足 len 位; mode 0 为小写
		/// </summary>
		public static string Encrypt(string text, int len, string alg, string pad, int mode)
		{
			byte[] hash;
			using (HashAlgorithm algorithm = HashAlgorithm.Create(alg))
			{
				hash = algorithm.ComputeHash(Encoding.UTF8.GetBytes(text));
			}
			StringBuilder sb = new StringBuilder();
			foreach (byte b in hash)
			{
				sb.Append(b.ToString(mode == 0 ? "x2" : "X2"));
			}
			string result = sb.ToString();
			return result.Length >= len ? result.Substring(0, len) : result.PadRight(len, pad[0]);
		}
	}
}
