/*
 * Stores the education entries of resumes in zp_Education through DbHelperSQL. Insert_Education
 * adds a row without returning its ID, and Select_EducationID finds the row again by user, resume,
 * school and dates. That ID is what zp_ResumeDao.update_ResumeEduLanExp writes into the resume's
 * edu_ID. Reads return a DataSet table named zp_Education or an entity from GetModel.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 教育经历表 zp_Education 的数据访问类。Each row belongs to one resume through res_ID.
    /// </summary>
    public class zp_EducationDao
    {
        /// <summary>
        /// 插入教育经历
        /// </summary>
        public bool Insert_Education(zp_Education edu)
        {
            string strSql = "insert into zp_Education(user_ID,res_ID,edu_BeginTime,edu_EndTime,edu_School,edu_SchoolAddress,pro_ID,edu_ProName,qua_ID,edu_ProRemark)"
                + " values(@User_ID,@Res_ID,@Edu_BeginTime,@Edu_EndTime,@Edu_School,@Edu_SchoolAddress,@Pro_ID,@Edu_ProName,@Qua_ID,@Edu_ProRemark)";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(edu)) > 0;
        }

        /// <summary>
        /// 修改教育经历：按教育经历ID修改其内容，所属用户与简历不变
        /// </summary>
        public bool Update_Education(zp_Education edu)
        {
            string strSql = "update zp_Education set edu_BeginTime=@Edu_BeginTime,edu_EndTime=@Edu_EndTime,edu_School=@Edu_School,edu_SchoolAddress=@Edu_SchoolAddress,"
                + "pro_ID=@Pro_ID,edu_ProName=@Edu_ProName,qua_ID=@Qua_ID,edu_ProRemark=@Edu_ProRemark where edu_ID=@Edu_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(edu)) > 0;
        }

        /// <summary>
        /// 查询一条教育经历记录，返回其关键字：the newest entry of the same user and resume with the
        /// same school and times; "0" when there is none.
        /// </summary>
        public string Select_EducationID(zp_Education edu)
        {
            // "is" compares null-safely, so a null school or date matches a stored null, where "="
            // would match nothing. max picks the highest edu_ID when several rows match. ifnull
            // turns the null max of an empty match into 0.
            string strSql = "select ifnull(max(edu_ID),0) from zp_Education where user_ID=@User_ID and res_ID=@Res_ID and edu_School is @Edu_School"
                + " and edu_BeginTime is @Edu_BeginTime and edu_EndTime is @Edu_EndTime";
            return Convert.ToString(DbHelperSQL.GetSingle(strSql, DbHelperSQL.GetParameters(edu)));
        }

        /// <summary>
        /// 根据简历ID返回相应的教育经历记录集
        /// </summary>
        public DataSet GetEducationByResID(string resumeID)
        {
            // Rows come back in ascending edu_ID order.
            return DbHelperSQL.Query("select * from zp_Education where res_ID=@resumeID order by edu_ID", "zp_Education", new SqliteParameter("@resumeID", resumeID));
        }

        /// <summary>
        /// 根据教育经历ID返回一个教育经历的记录对象；没有时返回Edu_ID为0的实体
        /// </summary>
        public zp_Education GetEducationByEduID(string edu_ID)
        {
            return DbHelperSQL.GetModel<zp_Education>("select * from zp_Education where edu_ID=@edu_ID", new SqliteParameter("@edu_ID", edu_ID));
        }

        /// <summary>
        /// 删除指定的教育经历
        /// </summary>
        public bool Delete_Education(zp_Education edu)
        {
            // Only the entity's Edu_ID decides which row is removed; its other fields play no part
            // in the statement.
            return DbHelperSQL.ExecuteSql("delete from zp_Education where edu_ID=@Edu_ID", DbHelperSQL.GetParameters(edu)) > 0;
        }
    }
}
