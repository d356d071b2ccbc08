/*
 * Handles mail subscription state on zp_User and the admin mail records in zp_Email through
 * DbHelperSQL. Update_Email saves a subscription with user_HasSend 0, GetSub reads the flag, and
 * Update_HasSend sets it to 1, so the three share that flag. Insert_Email stamps e_Date in SQL,
 * and Select_Top1Email returns the highest e_ID.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 邮件的数据访问类：用户的邮件订阅（zp_User 的 user_Sub 与发送状态 user_HasSend）和后台管理的邮件表 zp_Email。
    /// </summary>
    public class zp_EmailDao
    {
        /// <summary>
        /// 修改邮件订阅；新的订阅尚未发送
        /// </summary>
        public bool Update_Email(string user_ID, string user_Sub)
        {
            // Resetting user_HasSend to 0 in the same statement makes a changed subscription count
            // as unsent, even if the previous one had been sent.
            return DbHelperSQL.ExecuteSql("update zp_User set user_Sub=@user_Sub,user_HasSend=0 where user_ID=@user_ID",
                new SqliteParameter("@user_Sub", user_Sub), new SqliteParameter("@user_ID", user_ID)) > 0;
        }

        /// <summary>
        /// 获取订阅状态：该邮箱该订阅的发送状态，"0"未发送，"1"已发送；没有这样的订阅时返回空串
        /// </summary>
        public string GetSub(string newsub, string newemail)
        {
            // The subscription text and the email must both match exactly. A DBNull or missing
            // value converts to "".
            return Convert.ToString(DbHelperSQL.GetSingle("select user_HasSend from zp_User where user_Sub=@newsub and user_Email=@newemail",
                new SqliteParameter("@newsub", newsub), new SqliteParameter("@newemail", newemail)));
        }

        /// <summary>
        /// 记下已向该用户的邮箱发送；邮箱已改为别的地址时不修改，返回false
        /// </summary>
        public bool Update_HasSend(string newemail, string user_ID)
        {
            // Requiring the email to match as well as the user ID means a mail sent to an old
            // address is not recorded once the user's address has changed.
            return DbHelperSQL.ExecuteSql("update zp_User set user_HasSend=1 where user_ID=@user_ID and user_Email=@newemail",
                new SqliteParameter("@user_ID", user_ID), new SqliteParameter("@newemail", newemail)) > 0;
        }

        /// <summary>
        /// 通过用户ID查询邮箱、订阅信息与新简历数
        /// </summary>
        public DataSet GetEmail(string user_ID)
        {
            return DbHelperSQL.Query("select user_ID,user_Name,user_Email,user_IsOpen,user_Sub,user_HasSend,user_ResumeNum,user_ResumeTime from zp_User where user_ID=@user_ID", "zp_User",
                new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 插入一条邮件信息，日期为当前时间
        /// </summary>
        public bool Insert_Email(zp_Email email)
        {
            // e_Date comes from SQLite's local time, not from the entity, so any date set on the
            // entity is ignored.
            string strSql = "insert into zp_Email(e_FEmail,e_Title,e_Smtp,e_Login,e_Pwd,e_Content,e_FuJian,e_Type,e_Date)"
                + " values(@E_FEmail,@E_Title,@E_Smtp,@E_Login,@E_Pwd,@E_Content,@E_FuJian,@E_Type,datetime('now','localtime'))";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(email)) > 0;
        }

        /// <summary>
        /// 查找最新的一条邮件，返回其ID；没有邮件时返回空串
        /// </summary>
        public string Select_Top1Email()
        {
            // order by e_ID desc limit 1 picks the largest ID: with IDs 3, 7 and 5 the result is
            // "7".
            return Convert.ToString(DbHelperSQL.GetSingle("select e_ID from zp_Email order by e_ID desc limit 1"));
        }

        /// <summary>
        /// 后台管理查询邮件，最新的在前
        /// </summary>
        public DataSet Select_Email()
        {
            return DbHelperSQL.Query("select * from zp_Email order by e_ID desc", "zp_Email");
        }

        /// <summary>
        /// 后台管理通过邮件ID查询邮件；没有时返回E_ID为0的实体
        /// </summary>
        public zp_Email Select_EmailByID(string eid)
        {
            return DbHelperSQL.GetModel<zp_Email>("select * from zp_Email where e_ID=@eid", new SqliteParameter("@eid", eid));
        }
    }
}
