/*
 * Turns a DataSet into a byte array and back using BinaryFormatter, so it can be passed between
 * client and server. Before serializing, RemotingFormat is set to Binary, which writes the table
 * contents in binary form rather than XML. Deserializing goes through DataSetBinder, which
 * resolves only DataSet-derived types and a short list of supporting types, and throws
 * SerializationException for any other type in the stream. The class cannot be created, and both
 * methods are static.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Velvotec.Net
{
    /// <summary>
    /// 数据的处理类，主要用于Client和Server端之间的数据交互工作
    /// </summary>
    public class DataFormatter
    {
        /// <summary>
        /// 私有构造函数，不允许生成对象
        /// </summary>
        private DataFormatter()
        {

        }

        /// <summary>
        /// 将传入DataSet的结构和数据转成以Binary形式编码的数组，以便于网络传输
        /// </summary>
        /// <param name="dsOriginal">原始的DataSet</param>
        /// <returns>用于网络传输的byte数组</returns>
        public static byte[] GetBinaryFormatData(DataSet dsOriginal)
        {
            byte[] binaryDataResult = null;
            MemoryStream memStream = new MemoryStream();

            IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            // This changes the caller's DataSet, and the setting stays after the call.
            dsOriginal.RemotingFormat = SerializationFormat.Binary;
            formatter.Serialize(memStream, dsOriginal);

            binaryDataResult = memStream.ToArray();

            memStream.Close();
            memStream.Dispose();



            return binaryDataResult;
        }

        /// <summary>
        /// 将传入的byte[]重新按照DataSet的的结构和数据还原成一个完整的DataSet返回
        /// </summary>
        /// <param name="binaryData">由网络传输获得的byte[]</param>
        /// <returns>转换后的DataSet</returns>
        public static DataSet RetrieveDataSet(byte[] binaryData)
        {
            DataSet rebornDataSet = null;


            MemoryStream memStream = new MemoryStream(binaryData);

            IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Binder = new DataSetBinder();


            object binaryObject = formatter.Deserialize(memStream);
            // The binder has already limited what can be built, so this cast succeeds for DataSet
            // and its subclasses.
            rebornDataSet = (DataSet)binaryObject;



            return rebornDataSet;
        }

        /// <summary>
        /// 只允许还原DataSet相关的类型：DataSet按Binary格式保存时用到的版本号、集合，以及Guid列的值
        /// </summary>
        internal sealed class DataSetBinder : SerializationBinder
        {
            /// <summary>
            /// Supporting types that a binary-format DataSet stream may contain beyond DataSet
            /// itself.
            /// </summary>
            private static readonly Type[] dataSetParts = { typeof(Version), typeof(ArrayList), typeof(BitArray), typeof(Hashtable), typeof(Guid) };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // The name is resolved from the stream's own assembly-qualified name. A type that
                // cannot be found gives null and falls through to the exception.
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type != null && (typeof(DataSet).IsAssignableFrom(type) || type == typeof(SerializationFormat) || type == typeof(SchemaSerializationMode) || type == typeof(PropertyCollection) || Array.IndexOf(dataSetParts, type) >= 0))
                {
                    return type;
                }
                throw new SerializationException("Unexpected type: " + typeName);
            }
        }
    }
}
