/*
 * Declares an empty Common class and a Variable class made only of public string fields. Variable
 * has no methods or checks, and every field stays null until a caller assigns it. Any parsing or
 * validation of these values falls to the code that fills or reads them.
 */
using System.Data.OleDb;

namespace Velvotec.Net.Office.TMS.Class
{
    /// <summary>
    /// Common 的摘要说明。
    /// </summary>
    public class Common
    {
        /// <summary>
        /// The constructor does nothing, and the class holds no state or members besides it.
        /// </summary>
        public Common()
        {
        }
    }

    /// <summary>
    /// Variable
    /// </summary>
    public class Variable
    {
        /// <summary>
        /// Each field is a public string with no property logic, so a value is stored exactly as
        /// assigned, including null.
        /// </summary>
        public string Root;
        public string Sort;
        public string Pkid;
        public string Unid;
        public string Csid;
        public string Cpid;
        public string Cshh;
        public string Lbid;
        public string Lbmc;
        public string Cptm;
        public string Cndw;
        public string Endw;
        public string Cnbz;
        public string Enbz;
        public string Bzlh;
        public string Bzds;
        public string Bzsl;
        public string Cnpm;
        public string Enpm;
        public string Cpcd;
        public string Cpkd;
        public string Cpgd;
        public string Bzcd;
        public string Bzkd;
        public string Bzgd;
        public string Bzmz;
        public string Bzjz;
        public string Bztj;
        public string Bzcj;
        public string Cpdj;
        public string Cpcj;
        public string Cpsj;
        public string Cpbj;
        public string Lrda;
        public string Lrry;
        public string Xgda;
        public string Xgry;
        public string Cnpk;
        public string Enpk;
        public string Cprz;
        public string Szck;
        public string Zdy1;
        public string Zdy2;
        public string Zdy3;
        public string Zdy4;
        public string Imgs;
    }
}
