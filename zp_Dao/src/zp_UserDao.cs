/*
 * Manages accounts in zp_User, covering registration, name checks, login, contact and password
 * changes, and a per-user count of newly received resumes. Most methods take a zp_User and pass
 * DbHelperSQL.GetParameters of it, so only the fields named in each statement matter. Login both
 * checks the credentials and records the visit in one update. The resume counter depends on the
 * user_ResumeTime left by its own previous run.
 */
using System;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 用户帐号表 zp_User 的数据访问类。
    /// </summary>
    public class zp_UserDao
    {
        /// <summary>
        /// 注册新用户，注册时间为当前时间
        /// </summary>
        /// <returns>注册成功返回true, 否则返回false。</returns>
        public bool User_Register(zp_User user)
        {
            // user_ID is not listed, so the key is generated. user_LoginNum starts at 0, and
            // User_Login adds one for each successful login.
            string strSql = "insert into zp_User(user_Email,user_IsOpen,user_Name,user_Pwd,user_Type,user_RegistTime,user_LoginNum)"
                + " values(@User_Email,@User_IsOpen,@User_Name,@User_Pwd,@User_Type,datetime('now','localtime'),0)";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(user)) > 0;
        }

        /// <summary>
        /// 会员名重复验证
        /// </summary>
        /// <returns>该会员名已被使用返回true, 否则返回false。</returns>
        public bool User_Repeat(zp_User user)
        {
            // Only User_Name is read from the entity, and true means at least one account already
            // uses it.
            return DbHelperSQL.Exists("select count(*) from zp_User where user_Name=@User_Name", new SqliteParameter("@User_Name", user.User_Name));
        }

        /// <summary>
        /// 用户登入验证：用户名与密码相符时记下登入时间与次数，返回该用户；不相符时返回User_ID为0的用户
        /// </summary>
        public zp_User User_Login(zp_User user)
        {
            SqliteParameter[] parameters = DbHelperSQL.GetParameters(user);
            // This update doubles as the credential check, because it touches only rows whose name
            // and password both match, and rows counts them.
            int rows = DbHelperSQL.ExecuteSql("update zp_User set user_LastLoginTime=datetime('now','localtime'),user_LoginNum=user_LoginNum+1"
                + " where user_Name=@User_Name and user_Pwd=@User_Pwd", parameters);
            if (rows == 0)
            {
                // An empty zp_User stands for a failed login, and nothing about the account is
                // read.
                return new zp_User();
            }
            // The row is read after the update, so it already carries the new login time and
            // count.
            return DbHelperSQL.GetModel<zp_User>("select * from zp_User where user_Name=@User_Name and user_Pwd=@User_Pwd", DbHelperSQL.GetParameters(user));
        }

        /// <summary>
        /// 获取用户的注册信息
        /// </summary>
        public zp_User GetUserAllInfo(string userID)
        {
            return DbHelperSQL.GetModel<zp_User>("select * from zp_User where user_ID=@user_ID", new SqliteParameter("@user_ID", userID));
        }

        /// <summary>
        /// 刷新用户新简历数与简历数更新日期：新简历数为上次刷新以来投递给该用户的简历数，日期为当前时间
        /// </summary>
        public bool Update_ResumeNumAndTime(string user_ID)
        {
            // In SQLite the SET expressions see the row as it was before the update, so the
            // subquery compares against the previous user_ResumeTime even though the same
            // statement replaces it. For a user never refreshed, that time is null, and ifnull
            // makes it ''. Every non-null cr_Time sorts after '', so all rows with cr_Stow=0 are
            // counted. The times compare as text.
            string strSql = "update zp_User set user_ResumeNum=(select count(*) from zp_CompanyResume where zp_CompanyResume.user_ID=zp_User.user_ID"
                + " and cr_Stow=0 and cr_Time>ifnull(zp_User.user_ResumeTime,'')),user_ResumeTime=datetime('now','localtime') where user_ID=@user_ID";
            return DbHelperSQL.ExecuteSql(strSql, new SqliteParameter("@user_ID", user_ID)) > 0;
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        public bool User_UpdatePwd(zp_User user)
        {
            // Only User_ID and the new User_Pwd are used, and the result is false when no user has
            // that ID.
            return DbHelperSQL.ExecuteSql("update zp_User set user_Pwd=@User_Pwd where user_ID=@User_ID", DbHelperSQL.GetParameters(user)) > 0;
        }

        /// <summary>
        /// 修改邮箱
        /// </summary>
        public bool User_UpdateEmail(zp_User user)
        {
            return DbHelperSQL.ExecuteSql("update zp_User set user_Email=@User_Email where user_ID=@User_ID", DbHelperSQL.GetParameters(user)) > 0;
        }

        /// <summary>
        /// 修改邮箱公开状态
        /// </summary>
        public bool User_UpdateEmailOpen(zp_User user)
        {
            return DbHelperSQL.ExecuteSql("update zp_User set user_IsOpen=@User_IsOpen where user_ID=@User_ID", DbHelperSQL.GetParameters(user)) > 0;
        }

        /// <summary>
        /// 根据用户名查询用户类型；没有该用户时返回0
        /// </summary>
        public int GetUserType(string user_Name)
        {
            // Convert.ToInt32 turns a null result into 0.
            return Convert.ToInt32(DbHelperSQL.GetSingle("select user_Type from zp_User where user_Name=@user_Name", new SqliteParameter("@user_Name", user_Name)));
        }
    }
}
