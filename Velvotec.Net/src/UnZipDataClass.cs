/*
 * Turns compressed byte arrays back into data. Decompress unwraps GZip data into raw bytes,
 * growing a buffer through ExtractBytesFromStream. DecompressionDataSet inflates Deflate data and
 * binary-deserializes it into a DataSet. The first two report any failure as null, while
 * DecompressionDataSet lets exceptions propagate.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.Compression;
using System.IO;
using System.Data;

namespace Velvotec.Net
{
    public static class UnZipDataClass
    {
        /// <summary>
        /// 压缩流的解压
        /// </summary>
        public static byte[] Decompress(byte[] data)
        {
            try
            {
                MemoryStream ms = new MemoryStream(data);
                Stream s = null;
                s = new GZipStream(ms, CompressionMode.Decompress);
                byte[] output = null;
                // The compressed length is the read block size, so a 1,000-byte input is read up
                // to 1,000 decompressed bytes per pass.
                output = ExtractBytesFromStream(s, data.Length);
                return output;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 压缩流的解压
        /// </summary>
        public static byte[] ExtractBytesFromStream(Stream zipStream, int dataBlock)
        {
            byte[] output = null;
            int pos = 0;
            try
            {
                while (true)
                {
                    // Each pass makes room for dataBlock more bytes after pos; with pos 1000 and
                    // dataBlock 1000, the buffer becomes 2001 bytes.
                    Array.Resize(ref output,
                        pos + dataBlock + 1);
                    int bytesRead = zipStream.Read(output, pos, dataBlock);
                    // A zero-byte read marks the end of the stream.
                    if (bytesRead == 0)
                        break;
                    pos += bytesRead;
                }
                // Trims the buffer to the bytes actually read; an empty stream gives a zero-length
                // array.
                Array.Resize(ref output, pos);
                return output;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 压缩包转DataSet
        /// </summary>
        public static DataSet DecompressionDataSet(byte[] bytes)
        {
            MemoryStream ms = new MemoryStream(bytes);

            //重置变量流读取位置为0
            ms.Seek(0, SeekOrigin.Begin);

            //解压ZIP文件
            DeflateStream stream = new DeflateStream(ms, CompressionMode.Decompress, true);

            DataSet ds = new DataSet();

            ds.RemotingFormat = SerializationFormat.Binary;
            BinaryFormatter dez = new BinaryFormatter();
            // Type resolution during deserialization goes through DataFormatter.DataSetBinder.
            dez.Binder = new DataFormatter.DataSetBinder();

            //将文件写入dataset对象
            ds = (DataSet)dez.Deserialize(stream);
            return ds;

        }
    }
}
