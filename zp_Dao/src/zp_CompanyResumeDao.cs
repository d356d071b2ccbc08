/*
 * Reads and writes zp_CompanyResume through DbHelperSQL. Inserts, updates and the two lookups bind
 * every public property of the model as an @Property parameter, so names in the SQL such as
 * @Puser_ID must match the model's properties. The two IsExistStow lookups return a fresh entity
 * with Cr_ID 0 when no row matches, because GetModel returns its new T untouched.
 * Update_CompanyResume needs the Cr_ID of an existing row. The two listings share one private
 * query, split by cr_Stow.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 企业简历表 zp_CompanyResume 的数据访问类。user_ID is the company user, puser_ID the job
    /// seeker; cr_Stow 0 marks a resume sent to the company, 1 one the company saved.
    /// </summary>
    public class zp_CompanyResumeDao
    {
        /// <summary>
        /// 插入一条企业简历记录，时间为当前时间
        /// </summary>
        public bool Insert_CompanyResume(zp_CompanyResume comres)
        {
            // cr_ID is left out, so the database assigns it. cr_Time comes from SQLite's local
            // clock, and any Cr_Time on the model is ignored.
            string strSql = "insert into zp_CompanyResume(user_ID,com_ID,rel_ID,cr_Time,puser_ID,res_ID,cr_Stow,jl_ID)"
                + " values(@User_ID,@Com_ID,@Rel_ID,datetime('now','localtime'),@Puser_ID,@Res_ID,@Cr_Stow,@Jl_ID)";
            // ExecuteSql returns the affected-row count, so one inserted row gives true.
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(comres)) > 0;
        }

        /// <summary>
        /// 重新投递：把 Cr_ID 所指的记录的时间更新为当前时间，简历与求职信换成这次投递的
        /// </summary>
        public bool Update_CompanyResume(zp_CompanyResume comres)
        {
            // Only cr_Time, res_ID and jl_ID change; the owner and cr_Stow stay. If no row has
            // that cr_ID, the count is 0 and the method returns false.
            return DbHelperSQL.ExecuteSql("update zp_CompanyResume set cr_Time=datetime('now','localtime'),res_ID=@Res_ID,jl_ID=@Jl_ID where cr_ID=@Cr_ID",
                DbHelperSQL.GetParameters(comres)) > 0;
        }

        /// <summary>
        /// 查找该企业已收藏的这份简历；没有时返回 Cr_ID 为0的实体
        /// </summary>
        public zp_CompanyResume IsExistStow1(zp_CompanyResume comres)
        {
            // Matches on company user and resume only. If several rows match, GetModel maps just
            // the first.
            return DbHelperSQL.GetModel<zp_CompanyResume>("select * from zp_CompanyResume where user_ID=@User_ID and res_ID=@Res_ID and cr_Stow=1",
                DbHelperSQL.GetParameters(comres));
        }

        /// <summary>
        /// 查找该求职者对该职位的投递记录，连同其投递时间 Cr_Time；没有时返回 Cr_ID 为0的实体
        /// </summary>
        public zp_CompanyResume IsExistStow0(zp_CompanyResume comres)
        {
            // The company user, the job seeker and the posting must all match, limited to sent
            // records.
            return DbHelperSQL.GetModel<zp_CompanyResume>("select * from zp_CompanyResume where user_ID=@User_ID and puser_ID=@Puser_ID and rel_ID=@Rel_ID and cr_Stow=0",
                DbHelperSQL.GetParameters(comres));
        }

        /// <summary>
        /// 删除 cr_ID 所指的、类别为 cr_Stow 的记录
        /// </summary>
        public bool Delete_CompanyResume(string cr_ID, int cr_Stow)
        {
            // Because cr_Stow is part of the WHERE, a cr_ID of the other kind is left alone and
            // the method returns false.
            return DbHelperSQL.ExecuteSql("delete from zp_CompanyResume where cr_ID=@cr_ID and cr_Stow=@cr_Stow",
                new SqliteParameter("@cr_ID", cr_ID), new SqliteParameter("@cr_Stow", cr_Stow)) > 0;
        }

        /// <summary>
        /// 验证 cr_ID 所指的记录是否属于该企业用户。comres is not read.
        /// </summary>
        public bool ValidateCRID(string user_ID, string cr_ID, zp_CompanyResume comres)
        {
            return DbHelperSQL.Exists("select count(*) from zp_CompanyResume where cr_ID=@cr_ID and user_ID=@user_ID",
                new SqliteParameter("@cr_ID", cr_ID), new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 查询投递给某企业的简历，连同简历名称与职位名称，最近的在前
        /// </summary>
        public DataSet GetCompanyResume(string user_ID)
        {
            return GetCompanyResume(user_ID, 0);
        }

        /// <summary>
        /// 查询某企业收藏的简历，连同简历名称与职位名称，最近的在前
        /// </summary>
        public DataSet GetCompanyResumeStow(string user_ID)
        {
            return GetCompanyResume(user_ID, 1);
        }

        /// <summary>
        /// 查询某企业类别为 cr_Stow 的简历记录，连同简历名称与职位名称，最近的在前
        /// </summary>
        private DataSet GetCompanyResume(string user_ID, int cr_Stow)
        {
            // The left joins keep records whose resume or posting is gone, with res_Name or
            // rel_Name null. datetime() stores text as YYYY-MM-DD HH:MM:SS, so descending text
            // order is newest first, and cr_ID breaks ties.
            string strSql = "select cr.*,res.res_Name,r.rel_Name from zp_CompanyResume cr left join zp_Resume res on cr.res_ID=res.res_ID"
                + " left join zp_ReleaseJob r on cr.rel_ID=r.rel_ID where cr.user_ID=@user_ID and cr.cr_Stow=@cr_Stow order by cr.cr_Time desc,cr.cr_ID desc";
            return DbHelperSQL.Query(strSql, "zp_CompanyResume", new SqliteParameter("@user_ID", user_ID), new SqliteParameter("@cr_Stow", cr_Stow));
        }
    }
}
