/*
 * Helpers for a client that works with goods records. LoadImage puts resized JPEG bytes into a new
 * Picture column for each row, using GetImage and then ImageToByteArray. LoadRemotePic instead
 * writes a text label saying whether the remote service has that picture. CheckNumber and
 * GoodsNumber make the next goods number by adding one to the digits of the current maximum, which
 * splitNum extracts. The class also truncates decimal strings, formats the current date, probes a
 * server with a ping and then a SQL connection, and reads the server host from a remoting config
 * file. It unpacks compressed query results into tables as well. Only the instance methods use the
 * shared DraneVex.WebClient field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using PelreRen.Net.Data;

using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
using Velvotec.Net.DraneVex;

namespace Velvotec.Net
{
    public class Configs
    {
        /// <summary>
        /// Service client used by CheckNumber. Each Configs instance creates its own.
        /// </summary>
        private DraneVex.WebClient myService = new DraneVex.WebClient();

        #region 转换图片类型

        /// <summary>
        /// 转换图片类型
        /// </summary>
        /// <param name="ds">DATASET</param>
        /// <returns>DataTable</returns>
        public static DataTable LoadImage(DataSet ds)
        {

            // The first table is changed in place and returned. Adding the Picture column a second
            // time to the same DataSet throws DuplicateNameException.
            DataRow dr = null;
            string strServerPath = null;
            string strPicPath = null;
            //写入临时DataSet
            ds.Tables[0].Columns.Add("Picture", typeof(System.Object));

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                strServerPath = dr["Number"].ToString().Trim();

                // The path is downPicDir\folder\number.jpg, where the folder is the number with
                // its last four characters replaced by zeros. Example: "12345678" gives "1234"
                // padded to eight characters, "12340000", so the path is
                // downPicDir\12340000\12345678.jpg. A number shorter than four characters makes
                // Substring throw here, outside the try, so the whole call fails.
                strPicPath = Path.Combine(ConfigDatabase.ReadXml("downPicDir"), strServerPath.Substring(0, strServerPath.Length - 4).PadRight(strServerPath.Length, '0'), strServerPath + ".jpg");
                // A failure while loading one picture is swallowed, and that row's Picture stays
                // DBNull.
                try
                {
                    //判断指定条码商品图片是否存在  
                    if (File.Exists(strPicPath))
                    {
                        //将图片加入datasert
                        dr["Picture"] = Configs.GetImage(strPicPath);
                    }
                }
                catch { }
            }
            // This is the same DataTable object held by ds, now with the Picture column.
            return ds.Tables[0];
        }

        /// <summary>
        /// 转换TMS名称方式
        /// </summary>
        /// <param name="ds">DATASET</param>
        /// <returns>DataTable</returns>
        public static DataTable LoadRemotePic(DataSet ds)
        {
            // Uses the same row loop and folder scheme as LoadImage, but it only asks the remote
            // service whether the file exists. It stores a text label in Picture ("有图" has a
            // picture, "无图" has none) instead of image bytes.
            DataRow dr = null;
            string file = null;
            string strPicPath = null;
            //写入临时DataSet
            ds.Tables[0].Columns.Add("Picture", typeof(System.Object));

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                // The path is relative and uses forward slashes, for example
                // "12340000/12345678.jpg", with no base directory. It is handed to the service as
                // is.
                file = dr["Number"].ToString().Trim();
                //路径
                strPicPath = string.Format("{0}/{1}.jpg",
                       file.Substring(0, file.Length - 4).PadRight(file.Length, '0'), file);

                try
                {
                    //判断指定条码商品是否有图  
                    var client = new DraneVex.WebClient();
                    // A new client is created for each row. If the check throws, the cell is left
                    // DBNull rather than labelled.
                    if (client.IsExistsFile(strPicPath))
                        dr["Picture"] = "有图";
                    else
                        dr["Picture"] = "无图";
                }
                catch
                {
                }
            }
            return ds.Tables[0];
        }

        #endregion

        #region 获取图片

        /// <summary>
        /// strPath goes through WebRequest.Create, so it may be an http URI or a local file path
        /// like the ones LoadImage builds. The decoded image is scaled to fit 300x225.
        /// </summary>
        public static byte[] GetImage(string strPath)
        {
            using (WebResponse response = System.Net.WebRequest.Create(strPath).GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                Image img = System.Drawing.Image.FromStream(stream);
                int sourceWidth = img.Width;//原来图片的大小
                int sourceHeight = img.Height;
                // This is the bounding box. ImageToByteArray keeps the aspect ratio, so only one
                // of the two sides is used exactly.
                int outputWidth = 300;
                int outputHeight = 225;
                byte[] result = Velvotec.Net.Configs.ImageToByteArray(img, sourceWidth, sourceHeight, outputWidth, outputHeight);
                img.Dispose();
                return result;
            }
        }

        #region ImageToByteArray

        /// <summary>
        /// 图片转换
        /// </summary>
        public static byte[] ImageToByteArray(Image oImage, int oWidth, int oHeight, int tWidth, int tHeight)
        {
            //原图片宽大于高
            if (oWidth >= oHeight)
            {//通过图片宽度定高度
                // For landscape or square images the width is fixed and the height is scaled.
                // Example: 800x600 into width 300 gives floor(600*300/800)=225, and 1000x500 gives
                // 150.
                tHeight = (int)(Math.Floor(Convert.ToDouble(oHeight) * (Convert.ToDouble(tWidth) / Convert.ToDouble(oWidth))));
            }
            else
            {//通过图片高度定宽度
                // For portrait images the height is fixed. Example: 600x800 into height 225 gives
                // floor(600*225/800)=168. Images smaller than the box are enlarged.
                tWidth = (int)(Math.Floor(Convert.ToDouble(oWidth) * (Convert.ToDouble(tHeight) / Convert.ToDouble(oHeight))));
            }
            // A very thin source can floor a side to zero. For example, 1000x2 gives height
            // floor(0.6)=0, and the Bitmap constructor then throws ArgumentException.
            Bitmap tBitmap = new Bitmap(tWidth, tHeight);
            Graphics g = Graphics.FromImage(tBitmap);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.Clear(Color.Transparent);
            // The whole source rectangle is drawn into the whole target rectangle, which does the
            // scaling in one step.
            g.DrawImage(oImage,
                new Rectangle(0, 0, tWidth, tHeight),
                new Rectangle(0, 0, oWidth, oHeight),
                GraphicsUnit.Pixel);
            MemoryStream ms = new MemoryStream();
            // The result is encoded as JPEG with default encoder settings. The returned array is a
            // copy of the stream's contents.
            tBitmap.Save(ms, ImageFormat.Jpeg);
            byte[] ImageSource = ms.ToArray();
            ms.Close();
            return ImageSource;
        }

        #endregion

        #endregion

        public string CheckNumber()
        {
            // Takes the first column of the single-row result. An empty string means the table has
            // no numbers yet.
            string NewNumber = myService.getSngRecordString("select Max(Number) FROM WI_TMS_Goods")[0];
            if (NewNumber == "")
            {
                // The fallback seed is the highest system Rowid followed by six zeros, and it is
                // then incremented like any other number.
                NewNumber = myService.getSngRecordString("select Max(Rowid) FROM WY_MIS_SystemInfo")[0] + "000000";
            }
            // The digits are treated as a trailing counter. Prefix = the first (length - digit
            // count) characters, then digits+1 left-padded to the old digit count. Example:
            // "A00123" keeps "A", and 123+1 padded to five digits gives "A00124". "999" becomes
            // "1000", because padding never truncates. More digits than Int32 can hold makes
            // Convert.ToInt32 throw OverflowException.
            NewNumber = NewNumber.Substring(0, NewNumber.Length - splitNum(NewNumber).Length) +
                        (Convert.ToInt32(splitNum(NewNumber)) + 1).
                        ToString().PadLeft(splitNum(NewNumber).Length, '0');

            return NewNumber;
        }

        public string GoodsNumber()
        {

           
            // Same scheme as CheckNumber, but it only looks at goods saved by the current user and
            // queries ConfigDatabase directly. Single quotes in the user name are doubled to stay
            // inside the SQL literal.
            string NewNumber = ConfigDatabase.getSngRecordString("select Max(Number) FROM WI_TMS_Goods where Save_Man='" + LoginInfo.CurrentUser.UserName.Replace("'", "''") + "'")[0];
            if (NewNumber == "")
            {
                NewNumber = ConfigDatabase.getSngRecordString("select Max(Rowid) FROM WY_MIS_SystemInfo")[0] + "000000";
            }
            NewNumber = NewNumber.Substring(0, NewNumber.Length - splitNum(NewNumber).Length) +
                   (Convert.ToInt32(splitNum(NewNumber)) + 1).
                   ToString().PadLeft(splitNum(NewNumber).Length, '0');
            return NewNumber;
        }

        /// <summary>
        /// 小数指定位数
        /// </summary>
        /// <param name="data">数据</param>
        /// <param name="bit">位数</param>
        /// <returns></returns>
        public static string DecimalBit(string data, int bit)
        {
            // Truncates rather than rounds. Example: "3.14159" with bit 2 gives "3.14", and with
            // bit 0 gives "3". Strings without '.' are returned unchanged.
            if (data.IndexOf('.') != -1)
            {
                //小数位数大于0位
                if (data.Split('.')[1].Length > bit)
                {
                    //指定0位时
                    if (bit == 0)
                    {
                        return data.Split('.')[0];
                    }
                    //有指定位数
                    else
                    {
                        // When there are more digits than bit, Remove(bit) keeps exactly bit
                        // digits of the fraction.
                        return data.Split('.')[0] + "." + (data.Split('.')[1]).PadRight(bit, '0').Remove(bit);
                    }
                }
                //小数位数小于等于指定位数
                else
                {
                    // A fraction that is already short enough is not padded: "2.5" with bit 3
                    // stays "2.5". Only the text between the first and second dot is kept, so
                    // "1.2.3" becomes "1.2".
                    return data.Split('.')[0] + "." + (data.Split('.')[1]);
                }

            }
            return data;
        }

        #region 时间

        public static string CurrentlyDate(int item)
        {
            DateTime dt;
            dt = new DateTime();
            dt = System.DateTime.Now;
            switch (item)
            {
                //日期
                case 1:
                    // The "s" format is yyyy-MM-ddTHH:mm:ss, 19 characters. Removing 9 characters
                    // from index 10 leaves yyyy-MM-dd.
                    return dt.ToString("s").Remove(10, 9);
                //日期时间
                case 2:
                    // Gives yyyy-MM-dd HH:mm:ss.
                    return dt.ToString("s").Replace("T", " ");
                //无分隔符日期
                case 3:
                    // Gives yyyyMMdd.
                    return dt.ToString("s").Remove(10, 9).Replace("-", "");
                default:
                    // Any other item returns the raw sortable string with its 'T'.
                    return dt.ToString("s");
            }
        }

        /// <summary>
        /// 获取当前日期是星期几
        /// </summary>
        /// <param name="dt">当前日期</param>
        /// <returns>星期转换</returns>
        public static string CurrentWeekDay(DateTime dt)
        {

            // DayOfWeek counts Sunday as 0, so the array starts with Sunday's character. The
            // result is "星期" followed by that character.
            string[] Day = new string[] { "日", "一", "二", "三", "四", "五", "六" };
            return "星期" + Day[Convert.ToInt32(dt.DayOfWeek)];
        }

        #endregion

        /// <summary>
        /// 判断网络状况
        /// </summary>
        /// <param name="strIP"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        private static string cmdTelnet(string strIP, int port)
        {
            // Only IPv4 addresses are used, because of AddressFamily.InterNetwork. Only
            // SocketException is caught, so an unparsable strIP throws FormatException to the
            // caller. Connect blocks until the operating system succeeds or times out.
            string str;
            try
            {
                //IP地址
                IPAddress Ip = IPAddress.Parse(strIP);
                IPEndPoint ipe = new IPEndPoint(Ip, port);
                Socket sct = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                sct.Connect(ipe);
                str = string.Format("连接端口{0} 成功!", ipe);
            }
            catch (SocketException err)
            {
                if (err.ErrorCode != 10061)
                {
                    str = err.Message.ToString();
                }
                // This failure text is what the method returns for a socket error.
                str = string.Format("连接{0} 失败", strIP + ":" + port);
            }
            return str;
        }

        /// <summary>
        /// 通过连接制定SQL数据库 来检测网络状况
        /// </summary>
        /// <param name="dbConn"></param>
        /// <returns></returns>
        public static bool CheckConnectionAvailableBySql(string dbConn, string server)
        {

            // Two stages: the host must answer a ping before the SQL connection is tried. The
            // method returns true only when both succeed, and false on any exception, including an
            // unknown host name.
            bool isAvailable = false;
            Ping ping = new Ping();
            try
            {
                PingReply pr = ping.Send(server);
                if (pr.Status == IPStatus.Success)
                {
                    SqlConnection conn = new SqlConnection(dbConn);

                    try
                    {
                        conn.Open();
                        isAvailable = true;
                    }
                    catch (Exception)
                    {
                        isAvailable = false;
                    }
                    finally
                    {
                        // The connection is closed whether or not Open succeeded.
                        conn.Close();
                    }
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                isAvailable = false;
            }
            return isAvailable;
        }

        /// <summary>
        /// 获取服务器IP
        /// </summary>
        /// <returns></returns>
        public string GetComputerName()
        {

            string serverUrl = null;
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            // The config path is fixed on disk. Load throws if the file is missing, and nothing
            // here catches that.
            xmlDoc.Load(@"D:\Program Files\PelreRen.Mis\Config\WebServeice.config");//服务端的配置文件
            System.Xml.XmlNodeList Nodes = xmlDoc.DocumentElement.SelectNodes("//configuration/system.runtime.remoting/application/client/wellknown");
            if (Nodes != null)
            {
                foreach (System.Xml.XmlNode Node in Nodes)
                {
                    serverUrl = Node.Attributes["url"].Value.Substring(6).Split(':')[0];
                }
            }
            return serverUrl;
        }

        /// <summary>
        /// 查找服务器文件是否存在
        /// </summary>
        /// <param name="URL">服务器文件URL</param>
        /// <returns>true 存在,false 不存在</returns>
        public bool GetServerFileExists(string URL)
        {

            try
            {
                // Any successful response counts as the file existing. Any exception, such as 404,
                // a network error or a bad URL, returns false.
                WebRequest req = WebRequest.Create(URL);
                WebResponse resp = req.GetResponse();
                resp.Close();
                return true;
            }
            catch
            {

                return false;
            }
        }

        /// <summary>
        /// 从字符字符串中获取 数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string splitNum(string str)
        {
            // Collects ASCII digits from anywhere in the string, in order. Example: "AB12C3" gives
            // "123", and a string with no digits gives "".
            string get = "";
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] <= '9' & str[i] >= '0')
                {
                    get = get + str[i];
                }
            }
            return get;
        }

        /// <summary>
        /// 判断数字是否为数字
        /// </summary>
        /// <param name="message">要验证的字符串</param>
        /// <param name="result">要返回的结果整型</param>
        /// <returns></returns>
        public static bool isNumberic(string message, out int result)
        {

            // result stays -1 unless the string parses as an int.
            result = -1;
            try
            {
                var rex = new System.Text.RegularExpressions.Regex(@"^[0-9]+$");
                System.Text.RegularExpressions.Match m = rex.Match(message);
                // true means every character is an ASCII digit, even when the value is too large
                // for int. Example: "99999999999" returns true with result -1. An empty string
                // returns false, and null makes Match throw, which is caught and returns false.
                if (m.Success)
                {
                    int parsed;
                    if (int.TryParse(message, out parsed))
                        result = parsed;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 通过SQL语句加载数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="Sql">查询字段</param>
        /// <param name="where">条件</param>
        /// <param name="fieldKey">主键字段</param>
        /// <param name="Order">排序字段</param>
        /// <returns></returns>
        public static DataTable LoadData(string tableName, string Sql, string where, string fieldKey, string Order)
        {
            // The text is built as "select {Sql} from {tableName} {where}", so where must include
            // its own WHERE keyword. The service returns compressed bytes, which are unpacked
            // before the first table is returned.
            var bytes = ConfigDatabase.GetExecSQLByte(string.Format("select {0} from {1} {2} ", Sql, tableName, where));
            var ds = UnZipDataClass.DecompressionDataSet(bytes);
            DataTable dt = ds.Tables[0];
            return dt;
        }
    }
}
