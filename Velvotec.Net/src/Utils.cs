/*
 * Two paging helpers built on the stored procedure WY_Pagination, taking the same inputs with the
 * same defaults. GetPagination passes twelve SqlParameters through ConfigDatabase and reads the
 * page count, total and generated SQL back from the output parameters. It can add pictures to the
 * rows through Configs.LoadImage. GetWebPagination sends the inputs as a serialized Hashtable to
 * the remote service and unpacks the compressed DataSet it returns. It then gets the total from a
 * separate count query, computes the page count itself and builds a timing summary. The file also
 * holds small helpers for copying a list to an array and XML serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelreRen.Net.Data;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO;
using PelreRen.Net.Core;

namespace Velvotec.Net
{
    /// <summary>
    /// 取得分页数据组件
    /// </summary>
    public class GetPagination
    {
        private DateTime dtBegin = DateTime.Now;
        private string procName = "WY_Pagination";

        public DataTable ReturnPageList(int LoadDataWay, int isPic, string tblName, string fieldKey, string fieldNameShow, int pageSize, int pageIndex, string fieldOrder, bool Order, string fieldWhere, bool Distinct, out int pageCount, out int TotalRecordCount, out string strSql)
        {
            #region 获取数据参数

            //输入参数
            SqlParameter sqlparm1 = new SqlParameter("@tblName", SqlDbType.NVarChar);
            // The array order below matters, because the output values are read back by position
            // after the call.
            sqlparm1.Value = tblName;
            SqlParameter sqlparm2 = new SqlParameter("@fieldKey", SqlDbType.NVarChar);
            sqlparm2.Value = fieldKey;
            SqlParameter sqlparm3 = new SqlParameter("@fieldNameShow", SqlDbType.NVarChar);
            // Defaults: a null field list becomes "*", a page size of 0 becomes 10, and a null
            // filter becomes "".
            sqlparm3.Value = fieldNameShow == null ? "*" : fieldNameShow;
            SqlParameter sqlparm4 = new SqlParameter("@pageSize", SqlDbType.Int, 4);
            sqlparm4.Value = pageSize == 0 ? 10 : pageSize;
            SqlParameter sqlparm5 = new SqlParameter("@pageCurrentSize", SqlDbType.Int);
            sqlparm5.Value = pageIndex;
            SqlParameter sqlparm6 = new SqlParameter("@fieldOrder", SqlDbType.NVarChar);
            sqlparm6.Value = fieldOrder;
            SqlParameter sqlparm7 = new SqlParameter("@Order", SqlDbType.Bit);
            sqlparm7.Value = Order;
            SqlParameter sqlparm8 = new SqlParameter("@fieldWhere", SqlDbType.NVarChar, 1000);
            sqlparm8.Value = fieldWhere == null ? "" : fieldWhere;
            SqlParameter sqlparm9 = new SqlParameter("@fieldDistinct", SqlDbType.Bit);
            sqlparm9.Value = Distinct;
            SqlParameter sqlparm10 = new SqlParameter("@pageCount", SqlDbType.Int, 4);
            sqlparm10.Direction = ParameterDirection.Output;
            SqlParameter sqlparm11 = new SqlParameter("@Counts", SqlDbType.Int, 4);
            sqlparm11.Direction = ParameterDirection.Output;
            SqlParameter sqlparm12 = new SqlParameter("@strSql", SqlDbType.NVarChar, 1000);
            sqlparm12.Direction = ParameterDirection.Output;

            //定义数组
            SqlParameter[] pblInfo = { sqlparm1, sqlparm2, sqlparm3, sqlparm4, sqlparm5,
                                     sqlparm6, sqlparm7, sqlparm8, sqlparm9, sqlparm10,sqlparm11,sqlparm12};
            #endregion

            //通过存储过程获得数据DataSet
            System.Data.DataSet dsSet = new DataSet();
            dsSet = ConfigDatabase.fillDataSetByPrm_SP(procName, pblInfo);

            // Positions 9 to 11 are the three output parameters, filled in by the procedure call.
            pageCount = Convert.ToInt32(pblInfo[9].Value);
            TotalRecordCount = Convert.ToInt32(pblInfo[10].Value);
            strSql = pblInfo[11].Value.ToString();
            // Returns null when no DataSet or no table comes back.
            if (dsSet != null && dsSet.Tables.Count > 0)
            {
                // An isPic value of 1 adds a Picture column and loads an image for each row. Any
                // other value returns the plain table.
                if (isPic == 1)
                {
                    return Configs.LoadImage(dsSet);
                }
                else
                {
                    return dsSet.Tables[0];
                }
            }
            return null;
        }
    }

    /// <summary>
    /// 取得分页数据组件
    /// </summary>
    public class GetWebPagination
    {

        /// <summary>
        /// Set when the object is created. The timing in LoadTime is measured from here, so it
        /// covers the object's lifetime rather than one call.
        /// </summary>
        private DateTime dtBegin = DateTime.Now;
        private string procName = "WY_Pagination";

        /// <summary>
        /// Service client used for the paged fetch and the count query.
        /// </summary>
        private Velvotec.Net.DraneVex.WebClient myService = new Velvotec.Net.DraneVex.WebClient();


        public DataTable ReturnPageList(string tblName, string fieldKey, string fieldNameShow, int pageSize, int pageIndex, string fieldOrder, bool Order, string fieldWhere, bool Distinct, out int pageCount, out int TotalRecordCount, out string strSql, ref string LoadTime)
        {
            #region 获取数据参数
            //获取数据参数

            //输入参数
            SqlParameter sqlparm1 = new SqlParameter("@tblName", SqlDbType.NVarChar);
            sqlparm1.Value = tblName;
            SqlParameter sqlparm2 = new SqlParameter("@fieldKey", SqlDbType.NVarChar);
            sqlparm2.Value = fieldKey;
            SqlParameter sqlparm3 = new SqlParameter("@fieldNameShow", SqlDbType.NVarChar);
            sqlparm3.Value = fieldNameShow == null ? "*" : fieldNameShow;
            SqlParameter sqlparm4 = new SqlParameter("@pageSize", SqlDbType.Int, 4);
            sqlparm4.Value = pageSize == 0 ? 10 : pageSize;
            SqlParameter sqlparm5 = new SqlParameter("@pageCurrentSize", SqlDbType.Int);
            sqlparm5.Value = pageIndex;
            SqlParameter sqlparm6 = new SqlParameter("@fieldOrder", SqlDbType.NVarChar);
            sqlparm6.Value = fieldOrder;
            SqlParameter sqlparm7 = new SqlParameter("@Order", SqlDbType.Bit);
            sqlparm7.Value = Order;
            SqlParameter sqlparm8 = new SqlParameter("@fieldWhere", SqlDbType.NVarChar, 1000);
            sqlparm8.Value = fieldWhere == null ? "" : fieldWhere;
            SqlParameter sqlparm9 = new SqlParameter("@fieldDistinct", SqlDbType.Bit);
            sqlparm9.Value = Distinct;
            SqlParameter sqlparm10 = new SqlParameter("@pageCount", SqlDbType.Int, 4);
            sqlparm10.Direction = ParameterDirection.Output;
            SqlParameter sqlparm11 = new SqlParameter("@Counts", SqlDbType.Int, 4);
            sqlparm11.Direction = ParameterDirection.Output;
            SqlParameter sqlparm12 = new SqlParameter("@strSql", SqlDbType.NVarChar, 1000);
            sqlparm12.Direction = ParameterDirection.Output;

            //定义数组
            SqlParameter[] pblInfo = {
													 sqlparm1, sqlparm2, sqlparm3, sqlparm4, sqlparm5,
													 sqlparm6, sqlparm7, sqlparm8, sqlparm9, sqlparm10,sqlparm11,sqlparm12
		};
            #endregion

            #region 获取Hashtable的参数中的值

            //获取Hashtable的参数中的值
            Hashtable hashParams = new System.Collections.Hashtable();
            // Keys match the stored procedure's parameter names. The three output entries hold
            // ParameterDirection.Output instead of a value.
            hashParams.Add("@tblName", pblInfo[0].Value);
            hashParams.Add("@fieldKey", pblInfo[1].Value);
            hashParams.Add("@fieldNameShow", pblInfo[2].Value);
            hashParams.Add("@pageSize", pblInfo[3].Value);
            hashParams.Add("@pageCurrentSize", pblInfo[4].Value);
            hashParams.Add("@fieldOrder", pblInfo[5].Value);
            hashParams.Add("@Order", pblInfo[6].Value);
            hashParams.Add("@fieldWhere", pblInfo[7].Value);
            hashParams.Add("@fieldDistinct", pblInfo[8].Value);
            hashParams.Add("@pageCount", pblInfo[9].Direction);
            hashParams.Add("@Counts", pblInfo[10].Direction);
            hashParams.Add("@strSql", pblInfo[11].Direction);
            #endregion

            #region 获取数据
            //定义传递数据
            string err = "";
            // The Hashtable is sent to the service as serialized bytes.
            byte[] bytes = DataSetCompression.SerializeData(hashParams);

            //通过存储过程获得数据DataSet
            byte[] buff = myService.GetDataSetByte_SP(ref err, procName, bytes);
            // When the service reports an error it is shown in a message box. All out values are
            // zeroed or emptied, and null is returned.
            if (err != "")
            {
                System.Windows.Forms.MessageBox.Show(err, "错误");
                TotalRecordCount = 0;
                pageCount = 0;
                strSql = "";
                err = "";
                return null;
            }

            //解压数据
            var dataSet = UnZipDataClass.DecompressionDataSet(buff);

            //获取数据总条数
            TotalRecordCount = myService.executeScale(string.Format(
                   @"select count(*) from {0} where 1=1 {1}", tblName, fieldWhere));

            // The same default page size as the procedure parameter. It also prevents a division
            // by zero in the page count below.
            if (pageSize == 0) pageSize = 10;

            //获取总页数
            pageCount = TotalRecordCount / pageSize;

            //存放生产的SQL语句
            strSql = hashParams["@strSql"].ToString();

            //无数据直接返回
            decimal dt = TotalRecordCount % pageSize;
            // Adds a page for any leftover records. Example: 25 records at 10 per page give 2
            // pages, and the remainder 5 makes it 3. Exactly 40 gives 4, and 0 records gives 0
            // pages.
            if (dt > 0) pageCount += 1; else dt = pageSize;

            // Reports the time since construction, the size in bytes of the compressed buffer
            // received, and the total record count.
            LoadTime = string.Format("全部耗时：{0}", DateTime.Now - dtBegin) + "　数据长度：" + buff.Length + "　共计：" + TotalRecordCount + "条记录";

            // Returns null when the unpacked DataSet is missing or has no tables.
            if (dataSet != null && dataSet.Tables.Count > 0)
            {
                return dataSet.Tables[0];
            }
            else
            {
                return null;
            }
            #endregion
        }

        /// <summary>
        /// 把数据转为数组对象
        /// </summary>
        private object[] ConvertToArray<T>(IList<T> tList)
        {
            // Copies the items in enumeration order into a new object array of the same length.
            object[] objectArray = new object[tList.Count];
            int count = 0;
            foreach (T item in tList)
            {
                objectArray[count] = item;
                count++;
            }
            return objectArray;
        }

        /// <summary>
        /// 将DataSet信息序列化
        /// </summary>
        /// <param name="objToXml">Object类型参数</param>
        /// <returns>序列化后对象</returns>
        public string Serializer<T>(T objToXml)
        {
            StringWriter stringWriter = new StringWriter();
            // Uses the object's runtime type rather than T, so subclass members are written too. A
            // type XmlSerializer cannot handle makes the constructor throw
            // InvalidOperationException.
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(objToXml.GetType());
            serializer.Serialize(stringWriter, objToXml);
            return stringWriter.GetStringBuilder().ToString();
        }
    }
}
