/*
 * Checks logins and permissions against the AdminMaster, MasterGroup, ActionGroup and AdminAction
 * tables through ConfigDatabase. CheckRegUser counts AdminMaster rows, matched either by
 * credentials or by a module pattern, and compares that count with s. CheckPurview chains the
 * other two methods: CheckUserRole lists the user's RoleIDs with a trailing comma, and
 * CheckUserPurview turns them into a string of Purview values wrapped in commas. CheckPurview then
 * searches that string for the action's AutoID. Both role methods write to the shared html field,
 * so it keeps the most recent result.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using PelreRen.Net.Data;

namespace Velvotec.Net
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public class UserManage
    {
        /// <summary>
        /// 登录
        /// </summary> 
        /// <returns></returns>
        public static bool CheckRegUser(int s, string t)
        {
            string CountUser;
            // When s is 0, t must be "account|password". Without a '|', sParams[1] throws
            // IndexOutOfRangeException.
            string[] sParams = t.Split('|');
            if (s == 0)
            {
                string account = sParams[0].Replace("'", "''");
                // Password must equal the given text, and MarkID must equal Security.Encrypt of
                // the account's largest AutoID followed by the password. For example, AutoID 12
                // and password abc encrypt "12abc".
                CountUser = String.Format("select count(*) from AdminMaster where (Number='{0}' or Username='{0}') and Password='{1}' and MarkID='{2}'", account, sParams[1].Replace("'", "''"), Security.Encrypt(ConfigDatabase.executeScale("select max(AutoID) from AdminMaster where Number='" + account + "' or Username='" + account + "'") + sParams[1], 32, "md5", "*", 0));
            }
            else
            {
                // For any nonzero s, the whole of t becomes a LIKE fragment. Quotes are doubled,
                // but % and _ in t still act as wildcards.
                CountUser = String.Format("select count(*) from AdminMaster where IsModule like '%{0}%'", t.Replace("'", "''"));
            }
            int Count = Convert.ToInt32(ConfigDatabase.executeScale(CountUser));

            // With s 0, one matching row is enough. With s 5, a count of 6 returns true and a
            // count of 5 returns false.
            if (Count > s)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #region 权限管理
        /// <summary>
        /// 当前是否有权限
        /// </summary>
        /// <param name="user">用户</param>
        /// <param name="program">程序</param>       
        /// <returns></returns>
        public decimal CheckPurview(int user, string program)
        {
            // Returns the position of ",id," in the purview string, or -1 if it is absent. For
            // example, ",3,7," with AutoID 7 gives 2. The int index is widened to decimal.
            return CheckUserPurview(CheckUserRole(user)).IndexOf("," + ConfigDatabase.getSngRecordString("select AutoID from AdminAction where Program='" + (program == null ? null : program.Replace("'", "''")) + "'")[0] + ",");
        }

        /// <summary>
        /// Both role methods overwrite this field, and each returns the value it holds at the end
        /// of the call.
        /// </summary>
        public string html;  // 角色
        /// <summary>
        /// 检查用户角色
        /// </summary>
        public string CheckUserRole(int userID)
        {
            // Appending to null with += gives "2,5," for roles 2 and 5. With no rows the method
            // returns null, which CheckUserPurview treats as no roles.
            html = null;
            #region OleDb
            System.Data.IDbConnection cn = (new ConfigDatabase()).CreateConnection();
            System.Data.IDbCommand cm = cn.CreateCommand();
            System.Data.IDataReader dr = null;

            // userID is an int, so the concatenation inserts only digits and an optional minus
            // sign.
            cm.CommandText = "Select RoleID From MasterGroup Where UserID = " + userID;
            try
            {
                cn.Open();
                dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    html += dr["RoleID"].ToString() + ",";
                }
            }
            finally
            {
                // The finally block closes the reader and then the connection even if Open or the
                // query throws, and the exception still propagates.
                if (dr != null) dr.Close();
                cn.Close();
            } 
            #endregion
            return html;
        }

        /// <summary>
        /// 检查用户权限
        /// </summary>
        public string CheckUserPurview(string RoleID)
        {
            html = ",";
            // A null or empty role list returns just ",", so CheckPurview finds no match and
            // returns -1.
            if (string.IsNullOrEmpty(RoleID)) return html;
            #region OleDb
            System.Data.IDbConnection cn = (new ConfigDatabase()).CreateConnection();
            System.Data.IDbCommand cm = cn.CreateCommand();
            System.Data.IDataReader dr = null;

            // The Substring call drops the trailing comma that CheckUserRole appends, turning
            // "2,5," into "2,5" for the IN list.
            cm.CommandText = "Select Purview From ActionGroup Where RoleID in (" + RoleID.Substring(0, RoleID.Length - 1) + ")";
            try
            {
                cn.Open();
                dr = cm.ExecuteReader();
                while (dr.Read())
                {
                    // Starting from "," and appending each Purview plus a comma gives ",3,7," for
                    // values 3 and 7. Every entry then has a comma on each side, which
                    // CheckPurview's match relies on.
                    html += dr["Purview"].ToString() + ",";
                }
            }
            finally
            {
                if (dr != null) dr.Close();
                cn.Close();
            } 
            #endregion
            return html;
        }
        #endregion
    }
}
