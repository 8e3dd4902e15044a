/*
 * Holds one login's account details and its server and local login times as plain properties over
 * backing fields. The static CurrentUser and CurrentState properties each create an instance on
 * first read and return that same instance afterwards. Any code that reads them therefore shares
 * one object and sees what other code has set on it.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Velvotec.Net
{
    /// <summary>
    /// 用户信息类
    /// </summary>
    public class LoginInfo
    {
        /// <summary>
        /// 登录ID
        /// </summary>
        public string LoginID
        {
            get { return _LoginID; }
            set { _LoginID = value; }
        }
        /// <summary>
        /// 账号
        /// </summary>
        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// 账号名称
        /// </summary>
        public string AccountName
        {
            get { return _AccountName; }
            set { _AccountName = value; }
        }

        /// <summary>
        /// LoginTime and LoginDate read as DateTime.MinValue until something assigns them.
        /// </summary>
        private DateTime _LoginTime;

        /// <summary>
        /// 登录服务器时间
        /// </summary>
        public DateTime LoginTime
        {
            get { return _LoginTime; }
            set { _LoginTime = value; }
        }

        private DateTime _LoginDate;

        /// <summary>
        /// 登录本地日期
        /// </summary>
        public DateTime LoginDate
        {
            get { return _LoginDate; }
            set { _LoginDate = value; }
        }

        private static LoginInfo _CurrentUser;
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static LoginInfo CurrentUser
        {
            get
            {
                if (_CurrentUser == null)
                {
                    // The first read builds an instance with empty strings and default times, and
                    // every later read returns that same object.
                    _CurrentUser = new LoginInfo();
                }
                return _CurrentUser;
            }
        }

        private static LoginInfo _CurrentState;
        /// <summary>
        /// 当前在线状态
        /// </summary>
        public static LoginInfo CurrentState
        {
            get
            {
                if (_CurrentState == null)
                {
                    // This is a separate instance from CurrentUser, so a change to one does not
                    // appear in the other.
                    _CurrentState = new LoginInfo();
                }
                return _CurrentState;
            }
        }
        /// <summary>
        /// The fields start as empty strings, so an unset property reads "" rather than null; a
        /// setter can still store null.
        /// </summary>
        private string _LoginID = "";
        private string _Account = "";
        private string _UserName = "";
        private string _AccountName = "";
    }
}
