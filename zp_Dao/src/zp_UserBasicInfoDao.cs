/*
 * Reads and writes the personal details of a user in zp_UserBasicInfo, and looks up display names
 * for the mz_ID and pol_ID codes that row holds. Inserts and reads go by user ID, but the update
 * is addressed by a resume. It finds the owning user through zp_Resume and, only on success,
 * stamps that resume's edit time. Parameters come from DbHelperSQL.GetParameters of the entity, so
 * the @-names in the SQL must match it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 用户基本信息表 zp_UserBasicInfo 的数据访问类，及民族、政治面貌的名称查询。
    /// </summary>
    public class zp_UserBasicInfoDao
    {
        /// <summary>
        /// 插入用户基本信息
        /// </summary>
        public bool Add_UserBasicInfo(zp_UserBasicInfo be)
        {
            // user_ID is taken from the entity and not generated, so the caller must already know
            // the account's key.
            string strSql = "insert into zp_UserBasicInfo(user_ID,ub_Name,ub_Sex,ub_MarryState,ub_Birthday,ub_BirthdayStr,ub_Hight,ub_Contry,mz_ID,city_CodeJZ,"
                + "city_CodeHK,cer_ID,ub_Certificate,qua_ID,ub_GraduationTime,pol_ID,con1_ID,ub_ContactNumber1,con2_ID1,ub_ContactNumber2,con2_ID2,"
                + "ub_ContactNumber3,ub_Address,ub_Postcode,ub_HomePage) values(@User_ID,@Ub_Name,@Ub_Sex,@Ub_MarryState,@Ub_Birthday,@Ub_BirthdayStr,"
                + "@Ub_Hight,@Ub_Contry,@Mz_ID,@City_CodeJZ,@City_CodeHK,@Cer_ID,@Ub_Certificate,@Qua_ID,@Ub_GraduationTime,@Pol_ID,@Con1_ID,"
                + "@Ub_ContactNumber1,@Con2_ID1,@Ub_ContactNumber2,@Con2_ID2,@Ub_ContactNumber3,@Ub_Address,@Ub_Postcode,@Ub_HomePage)";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(be)) > 0;
        }

        /// <summary>
        /// 通过用户ID查询用户基本信息；没有时返回Ub_ID为0的实体
        /// </summary>
        public zp_UserBasicInfo Select_UserBasicInfo(string userid)
        {
            return DbHelperSQL.GetModel<zp_UserBasicInfo>("select * from zp_UserBasicInfo where user_ID=@userid", new SqliteParameter("@userid", userid));
        }

        /// <summary>
        /// 修改简历的时候更改用户基本信息：the row changed is that of the user who owns the resume
        /// resumeID, and the resume's edit time becomes the current time.
        /// </summary>
        public bool UpDate_UserBasicInfo(zp_UserBasicInfo be, string resumeID)
        {
            // The entity's parameters are copied into a list so that @resumeID, used only by the
            // subquery and the second update, can be added alongside them.
            List<SqliteParameter> parameters = new List<SqliteParameter>(DbHelperSQL.GetParameters(be)) { new SqliteParameter("@resumeID", resumeID) };
            // user_ID itself is never set; the row changed is the one whose user owns resume
            // resumeID. If no resume has that ID, the subquery gives NULL, "user_ID = NULL"
            // matches nothing, and the method returns false.
            string strSql = "update zp_UserBasicInfo set ub_Name=@Ub_Name,ub_Sex=@Ub_Sex,ub_MarryState=@Ub_MarryState,ub_Birthday=@Ub_Birthday,"
                + "ub_BirthdayStr=@Ub_BirthdayStr,ub_Hight=@Ub_Hight,ub_Contry=@Ub_Contry,mz_ID=@Mz_ID,city_CodeJZ=@City_CodeJZ,city_CodeHK=@City_CodeHK,"
                + "cer_ID=@Cer_ID,ub_Certificate=@Ub_Certificate,qua_ID=@Qua_ID,ub_GraduationTime=@Ub_GraduationTime,pol_ID=@Pol_ID,con1_ID=@Con1_ID,"
                + "ub_ContactNumber1=@Ub_ContactNumber1,con2_ID1=@Con2_ID1,ub_ContactNumber2=@Ub_ContactNumber2,con2_ID2=@Con2_ID2,"
                + "ub_ContactNumber3=@Ub_ContactNumber3,ub_Address=@Ub_Address,ub_Postcode=@Ub_Postcode,ub_HomePage=@Ub_HomePage"
                + " where user_ID=(select user_ID from zp_Resume where res_ID=@resumeID)";
            if (DbHelperSQL.ExecuteSql(strSql, parameters.ToArray()) == 0)
            {
                // Returning here leaves res_EditTime alone, so a resume's edit time only moves
                // after a basic-info update that changed at least one row.
                return false;
            }
            // The count from this second statement is not checked, so true reports the basic-info
            // update alone.
            DbHelperSQL.ExecuteSql("update zp_Resume set res_EditTime=datetime('now','localtime') where res_ID=@resumeID", new SqliteParameter("@resumeID", resumeID));
            return true;
        }

        /// <summary>
        /// 通过民族ID在民族表查民族名称；没有时返回空串
        /// </summary>
        public string GetMinZuByID(int mz_ID)
        {
            // Convert.ToString turns a null result into an empty string.
            return Convert.ToString(DbHelperSQL.GetSingle("select mz_Name from zp_MinZu where mz_ID=@mz_ID", new SqliteParameter("@mz_ID", mz_ID)));
        }

        /// <summary>
        /// 通过政治面貌ID在政治面貌表查政治面貌名称；没有时返回空串
        /// </summary>
        public string GetPoliticalByID(int pol_ID)
        {
            // This is the same lookup as GetMinZuByID, run against zp_Political.
            return Convert.ToString(DbHelperSQL.GetSingle("select pol_Name from zp_Political where pol_ID=@pol_ID", new SqliteParameter("@pol_ID", pol_ID)));
        }
    }
}
