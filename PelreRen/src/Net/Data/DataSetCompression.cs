/*
 * Turns objects into compressed byte arrays and back: each payload is written with BinaryFormatter
 * into a DeflateStream over a MemoryStream. SerializeData and CompressionDataSet share Compress.
 * DeserializeData reverses only the Hashtable form.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelreRen.Net.Data
{
	/// <summary>
	/// 数据压缩: BinaryFormatter 序列化后以 DeflateStream 压缩
	/// </summary>
	public static class DataSetCompression
	{
		/// <summary>
		/// 压缩参数表(传给站点服务的存储过程参数)
		/// </summary>
		public static byte[] SerializeData(Hashtable data)
		{
			return Compress(data);
		}

		/// <summary>
		/// 解压 SerializeData 的结果
		/// </summary>
		public static Hashtable DeserializeData(byte[] bytes)
		{
			using (DeflateStream stream = new DeflateStream(new MemoryStream(bytes), CompressionMode.Decompress))
			{
				return (Hashtable)new BinaryFormatter().Deserialize(stream);
			}
		}

		/// <summary>
		/// DataSet 压缩为字节(二进制格式), 由 UnZipDataClass.DecompressionDataSet 还原
		/// </summary>
		public static byte[] CompressionDataSet(DataSet ds)
		{
			// The format is set on the caller's DataSet itself, so the change remains after the
			// call.
			ds.RemotingFormat = SerializationFormat.Binary;
			return Compress(ds);
		}

		private static byte[] Compress(object data)
		{
			MemoryStream ms = new MemoryStream();
			// leaveOpen is true so the MemoryStream outlives the DeflateStream. The DeflateStream
			// must be disposed first so its last compressed block is flushed before ToArray.
			using (DeflateStream stream = new DeflateStream(ms, CompressionMode.Compress, true))
			{
				new BinaryFormatter().Serialize(stream, data);
			}
			return ms.ToArray();
		}
	}
}
