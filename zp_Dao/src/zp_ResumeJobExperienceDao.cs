/*
 * Stores and reads the work-experience rows of a resume, each keyed by exp_ID and tied to a user
 * and a resume by user_ID and res_ID. Every write takes a zp_ResumeJobExperience entity and passes
 * DbHelperSQL.GetParameters of it, so the @-names in each statement must match what that helper
 * yields for the entity. Insert_JobExperience leaves exp_ID to the database, and
 * Select_ResExperienceID can then recover that key from the same entity. The other methods either
 * address one row by exp_ID or list all rows of a resume.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 简历工作经验表 zp_ResumeJobExperience 的数据访问类。Each row belongs to one resume through
    /// res_ID.
    /// </summary>
    public class zp_ResumeJobExperienceDao
    {
        /// <summary>
        /// 插入工作经验
        /// </summary>
        public bool Insert_JobExperience(zp_ResumeJobExperience resJobExp)
        {
            // exp_ID is absent from the column list, so the new row's key comes from the database
            // and not from the entity.
            string strSql = "insert into zp_ResumeJobExperience(user_ID,res_ID,exp_BeginTime,exp_EndTime,exp_CompanyName,trade_ID,pro_ID,size_ID,"
                + "exp_CompanyAddress,exp_Part,exp_Job,exp_Des,exp_Reason) values(@User_ID,@Res_ID,@Exp_BeginTime,@Exp_EndTime,@Exp_CompanyName,"
                + "@Trade_ID,@Pro_ID,@Size_ID,@Exp_CompanyAddress,@Exp_Part,@Exp_Job,@Exp_Des,@Exp_Reason)";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(resJobExp)) > 0;
        }

        /// <summary>
        /// 查询一条工作经验记录，返回其关键字：the newest entry of the same user and resume with the
        /// same company and times; "0" when there is none.
        /// </summary>
        public string Select_ResExperienceID(zp_ResumeJobExperience resJobExp)
        {
            // max over no matching rows is NULL, which ifnull turns into 0, so the result is "0"
            // when nothing matches. The entity fields are compared with "is", SQLite's null-safe
            // comparison, so a null company name or time still matches a stored null where "="
            // would not. When several rows match, the highest exp_ID wins.
            string strSql = "select ifnull(max(exp_ID),0) from zp_ResumeJobExperience where user_ID=@User_ID and res_ID=@Res_ID"
                + " and exp_CompanyName is @Exp_CompanyName and exp_BeginTime is @Exp_BeginTime and exp_EndTime is @Exp_EndTime";
            return Convert.ToString(DbHelperSQL.GetSingle(strSql, DbHelperSQL.GetParameters(resJobExp)));
        }

        /// <summary>
        /// 根据简历ID返回相应的工作经验记录集
        /// </summary>
        public DataSet GetResJobExpByResID(string resumeID)
        {
            // Rows come back in ascending exp_ID order, in a DataSet table named
            // zp_ResumeJobExperience.
            return DbHelperSQL.Query("select * from zp_ResumeJobExperience where res_ID=@resumeID order by exp_ID", "zp_ResumeJobExperience",
                new SqliteParameter("@resumeID", resumeID));
        }

        /// <summary>
        /// 根据工作经验ID返回一个工作经验的记录对象；没有时返回Exp_ID为0的实体
        /// </summary>
        public zp_ResumeJobExperience GetResJobExpByExpID(string exp_ID)
        {
            return DbHelperSQL.GetModel<zp_ResumeJobExperience>("select * from zp_ResumeJobExperience where exp_ID=@exp_ID", new SqliteParameter("@exp_ID", exp_ID));
        }

        /// <summary>
        /// 修改工作经验：按工作经验ID修改其内容，所属用户与简历不变
        /// </summary>
        public bool Update_JobExperience(zp_ResumeJobExperience exp)
        {
            // user_ID and res_ID are not in the SET list, so an entry cannot move to another
            // resume here; only Exp_ID picks the row, and the result is false when no row has it.
            string strSql = "update zp_ResumeJobExperience set exp_BeginTime=@Exp_BeginTime,exp_EndTime=@Exp_EndTime,exp_CompanyName=@Exp_CompanyName,"
                + "trade_ID=@Trade_ID,pro_ID=@Pro_ID,size_ID=@Size_ID,exp_CompanyAddress=@Exp_CompanyAddress,exp_Part=@Exp_Part,exp_Job=@Exp_Job,"
                + "exp_Des=@Exp_Des,exp_Reason=@Exp_Reason where exp_ID=@Exp_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(exp)) > 0;
        }

        /// <summary>
        /// 按工作经验ID删除工作经验
        /// </summary>
        public bool Delete_JobExperience(zp_ResumeJobExperience resjobexp)
        {
            // Only Exp_ID of the entity decides which row goes, so the other fields may hold
            // anything.
            return DbHelperSQL.ExecuteSql("delete from zp_ResumeJobExperience where exp_ID=@Exp_ID", DbHelperSQL.GetParameters(resjobexp)) > 0;
        }
    }
}
