/*
 * Manages resumes in zp_Resume and their linked education, language and job-experience rows
 * through DbHelperSQL. Add_ResumeName creates a resume, Select_ResumeID finds it again, and the
 * partial updates fill it in, each also stamping res_EditTime in SQL. Delete_Resume removes the
 * resume together with its child rows, and GetResume gathers them all into one DataSet. Most lists
 * sort by res_EditTime, then res_ID, both descending.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 简历表 zp_Resume 的数据访问类。Every edit of a resume sets its res_EditTime to the
    /// current time; the lists put the latest edited resumes first.
    /// </summary>
    public class zp_ResumeDao
    {
        /// <summary>
        /// 添加简历基本信息，创建时间与修改时间为当前时间
        /// </summary>
        public bool Add_ResumeName(zp_Resume res)
        {
            // Both timestamps come from the same statement, so a new resume starts with equal
            // creation and edit times. res_ID is assigned by the database, and res_Count comes
            // from the entity.
            string strSql = "insert into zp_Resume(res_Name,user_ID,edu_ID,exp_ID,rl_ID,res_Skill,trade_ID,sort_ID,jl_ID,workTime_ID,jw_ForeignWork,jw_CurrentMoney,"
                + "jn_ID,jw_Trade,jw_JobSort,jw_CityName,jw_WillMoney,jw_DaoGang,jw_Remark,res_GoalScore,res_GoalName,res_State,res_CreartTime,res_EditTime,res_Count)"
                + " values(@Res_Name,@User_ID,@Edu_ID,@Exp_ID,@Rl_ID,@Res_Skill,@Trade_ID,@Sort_ID,@Jl_ID,@WorkTime_ID,@Jw_ForeignWork,@Jw_CurrentMoney,"
                + "@Jn_ID,@Jw_Trade,@Jw_JobSort,@Jw_CityName,@Jw_WillMoney,@Jw_DaoGang,@Jw_Remark,@Res_GoalScore,@Res_GoalName,@Res_State,"
                + "datetime('now','localtime'),datetime('now','localtime'),@Res_Count)";
            // The new res_ID is not returned; Select_ResumeID recovers it from the user and the
            // name.
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(res)) > 0;
        }

        /// <summary>
        /// 根据用户ID返回相应的简历记录集
        /// </summary>
        public DataSet GetResumeByUser(string user_ID)
        {
            // Sorted by res_ID ascending, unlike the other resume lists, which sort by edit time.
            return DbHelperSQL.Query("select * from zp_Resume where user_ID=@user_ID order by res_ID", "zp_Resume", new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 根据zp_Resume对象查询该条数据的关键字：the newest resume of the entity's user with the
        /// entity's name; "0" when there is none.
        /// </summary>
        public string Select_ResumeID(zp_Resume res)
        {
            // "is" lets a null name match a stored null. When one user has two resumes with the
            // same name, max gives the larger res_ID, and ifnull turns an empty match into 0.
            return Convert.ToString(DbHelperSQL.GetSingle("select ifnull(max(res_ID),0) from zp_Resume where user_ID=@User_ID and res_Name is @Res_Name", DbHelperSQL.GetParameters(res)));
        }

        /// <summary>
        /// 修改意向职位：行业、职位分类及其余求职意向
        /// </summary>
        /// <returns>修改的记录数，1为成功</returns>
        public int update_ResumeWish(zp_Resume res)
        {
            // res_Name, user_ID, the goal fields and the entry IDs keep their stored values; only
            // the wish fields and res_EditTime change.
            string strSql = "update zp_Resume set trade_ID=@Trade_ID,sort_ID=@Sort_ID,jw_Trade=@Jw_Trade,jw_JobSort=@Jw_JobSort,workTime_ID=@WorkTime_ID,"
                + "jw_ForeignWork=@Jw_ForeignWork,jw_CurrentMoney=@Jw_CurrentMoney,jn_ID=@Jn_ID,jw_CityName=@Jw_CityName,jw_WillMoney=@Jw_WillMoney,"
                + "jw_DaoGang=@Jw_DaoGang,jw_Remark=@Jw_Remark,res_EditTime=datetime('now','localtime') where res_ID=@Res_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(res));
        }

        /// <summary>
        /// 修改求职意向，行业与职位分类不变。Like update_ResumeWish, but trade_ID, sort_ID,
        /// jw_Trade and jw_JobSort keep their stored values.
        /// </summary>
        /// <returns>修改的记录数，1为成功</returns>
        public int update_ResumeWish2(zp_Resume res)
        {
            string strSql = "update zp_Resume set workTime_ID=@WorkTime_ID,jw_ForeignWork=@Jw_ForeignWork,jw_CurrentMoney=@Jw_CurrentMoney,jn_ID=@Jn_ID,"
                + "jw_CityName=@Jw_CityName,jw_WillMoney=@Jw_WillMoney,jw_DaoGang=@Jw_DaoGang,jw_Remark=@Jw_Remark,res_EditTime=datetime('now','localtime')"
                + " where res_ID=@Res_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(res));
        }

        /// <summary>
        /// 修改简历中的目标工分以及期望工作
        /// </summary>
        /// <returns>修改的记录数，1为成功</returns>
        public int update_GoalScore(zp_Resume resume)
        {
            // Both goal fields come from the entity, so both must be set on it even when only one
            // is meant to change.
            string strSql = "update zp_Resume set res_GoalScore=@Res_GoalScore,res_GoalName=@Res_GoalName,res_EditTime=datetime('now','localtime') where res_ID=@Res_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(resume));
        }

        /// <summary>
        /// 获取用户的简历数
        /// </summary>
        public string GetResumeCount(string UserID)
        {
            // count(*) always yields a row, so a user without resumes gets "0" rather than "".
            return Convert.ToString(DbHelperSQL.GetSingle("select count(*) from zp_Resume where user_ID=@UserID", new SqliteParameter("@UserID", UserID)));
        }

        /// <summary>
        /// 查询简历信息，记录集中的表名为 ResumeInfo
        /// </summary>
        public DataSet GetResumeInfo(string ResumeID)
        {
            // The returned table is named ResumeInfo rather than zp_Resume, so callers must look
            // it up by that name.
            return DbHelperSQL.Query("select * from zp_Resume where res_ID=@ResumeID", "ResumeInfo", new SqliteParameter("@ResumeID", ResumeID));
        }

        /// <summary>
        /// 根据职位分类ID返回其所属的职位ID；没有该分类时返回空串
        /// </summary>
        public string GetJobID(string JobSortID)
        {
            // Maps a sort_ID to its job_ID through zp_JobSort. GetResumeByJob follows the same
            // link in the other direction.
            return Convert.ToString(DbHelperSQL.GetSingle("select job_ID from zp_JobSort where sort_ID=@JobSortID", new SqliteParameter("@JobSortID", JobSortID)));
        }

        /// <summary>
        /// 更新简历中文化程度，语言能力，工作经验信息：the resume named by edu.Res_ID keeps the
        /// three entries' IDs.
        /// </summary>
        /// <returns>修改的记录数，1为成功</returns>
        public int update_ResumeEduLanExp(zp_Education edu, zp_ResumeLanguage resLanguage, zp_ResumeJobExperience resjobexp)
        {
            // The target resume is edu.Res_ID. resLanguage and resjobexp contribute only their
            // IDs.
            string strSql = "update zp_Resume set edu_ID=@Edu_ID,rl_ID=@Rl_ID,exp_ID=@Exp_ID,res_EditTime=datetime('now','localtime') where res_ID=@Res_ID";
            // All three entities are dereferenced here, so none of them may be null.
            return DbHelperSQL.ExecuteSql(strSql, new SqliteParameter("@Edu_ID", edu.Edu_ID), new SqliteParameter("@Rl_ID", resLanguage.Rl_ID),
                new SqliteParameter("@Exp_ID", resjobexp.Exp_ID), new SqliteParameter("@Res_ID", edu.Res_ID));
        }

        /// <summary>
        /// 更新简历名
        /// </summary>
        /// <returns>修改的记录数，1为成功</returns>
        public int update_ResumeName(string res_ID, string res_Name)
        {
            // Renaming changes the value that Select_ResumeID matches on, so a lookup with the old
            // name no longer finds this resume.
            return DbHelperSQL.ExecuteSql("update zp_Resume set res_Name=@res_Name,res_EditTime=datetime('now','localtime') where res_ID=@res_ID",
                new SqliteParameter("@res_Name", res_Name), new SqliteParameter("@res_ID", res_ID));
        }

        /// <summary>
        /// 更新简历的技能
        /// </summary>
        /// <returns>修改的记录数，1为成功</returns>
        public int update_ResumeSkill(string res_ID, string res_Skill)
        {
            return DbHelperSQL.ExecuteSql("update zp_Resume set res_Skill=@res_Skill,res_EditTime=datetime('now','localtime') where res_ID=@res_ID",
                new SqliteParameter("@res_Skill", res_Skill), new SqliteParameter("@res_ID", res_ID));
        }

        /// <summary>
        /// 根据简历ID删除简历，连同它的教育经历、语言能力与工作经验
        /// </summary>
        public bool Delete_Resume(zp_Resume resume)
        {
            // Only this delete's row count decides the result. The child deletes below run even
            // when no resume had that ID.
            int rows = DbHelperSQL.ExecuteSql("delete from zp_Resume where res_ID=@Res_ID", DbHelperSQL.GetParameters(resume));
            // One command holds three statements separated by semicolons, all bound to the same
            // @Res_ID, and Microsoft.Data.Sqlite runs them in sequence.
            DbHelperSQL.ExecuteSql("delete from zp_Education where res_ID=@Res_ID;delete from zp_ResumeLanguage where res_ID=@Res_ID;"
                + "delete from zp_ResumeJobExperience where res_ID=@Res_ID", DbHelperSQL.GetParameters(resume));
            return rows > 0;
        }

        /// <summary>
        /// 返回个人简历最新更新日期；该用户没有简历时返回空串
        /// </summary>
        public string GetEditTime(string user_ID)
        {
            // Because the timestamps are fixed-width text, max returns the latest one. With no
            // rows, max is null and Convert.ToString returns "".
            return Convert.ToString(DbHelperSQL.GetSingle("select max(res_EditTime) from zp_Resume where user_ID=@user_ID", new SqliteParameter("@user_ID", user_ID)));
        }

        /// <summary>
        /// 得到最新修改的20份简历
        /// </summary>
        public DataSet GetResumeTop20()
        {
            // res_ID descending breaks ties between resumes edited in the same second, so the
            // chosen 20 do not change between calls.
            return DbHelperSQL.Query("select * from zp_Resume order by res_EditTime desc,res_ID desc limit 20", "zp_Resume");
        }

        /// <summary>
        /// 得到最新修改的10份简历
        /// </summary>
        public DataSet GetResumeTop10()
        {
            return DbHelperSQL.Query("select * from zp_Resume order by res_EditTime desc,res_ID desc limit 10", "zp_Resume");
        }

        /// <summary>
        /// 得到所有的简历数据
        /// </summary>
        public DataSet GetAllResume()
        {
            return DbHelperSQL.Query("select * from zp_Resume order by res_EditTime desc,res_ID desc", "zp_Resume");
        }

        /// <summary>
        /// 根据简历搜索界面中用户选择的条件查询简历。The condition is SQL text that the search
        /// page builds; it goes into the WHERE clause as given.
        /// </summary>
        public DataSet SelectResByCondition(string condition)
        {
            // The condition sits between "where" and "order by", so it must be a complete boolean
            // expression such as "trade_ID=3". An empty string leaves "where order by", which
            // SQLite cannot parse.
            return DbHelperSQL.Query("select * from zp_Resume where " + condition + " order by res_EditTime desc,res_ID desc", "zp_Resume");
        }

        /// <summary>
        /// 查询要浏览的简历：表 zp_Resume、该用户的 zp_UserBasicInfo，以及简历的 zp_Education、
        /// zp_ResumeLanguage、zp_ResumeJobExperience，各条目带上其名称
        /// </summary>
        public DataSet GetResume(string res_ID, string user_ID)
        {
            // The DataSet starts with the resume row. The calls below add four more tables to the
            // same object, and callers read each table by its name.
            DataSet ds = DbHelperSQL.Query("select * from zp_Resume where res_ID=@res_ID", "zp_Resume", new SqliteParameter("@res_ID", res_ID));
            // The left joins keep the user's row even when mz_ID or pol_ID has no match; mz_Name
            // and pol_Name are then null. user_ID is used as given and is not compared with the
            // resume's own user_ID.
            DbHelperSQL.Query(ds, "select u.*,m.mz_Name,p.pol_Name from zp_UserBasicInfo u left join zp_MinZu m on u.mz_ID=m.mz_ID"
                + " left join zp_Political p on u.pol_ID=p.pol_ID where u.user_ID=@user_ID", "zp_UserBasicInfo", new SqliteParameter("@user_ID", user_ID));
            DbHelperSQL.Query(ds, "select e.*,q.qua_Name from zp_Education e left join zp_Qualification q on e.qua_ID=q.qua_ID"
                + " where e.res_ID=@res_ID order by e.edu_ID", "zp_Education", new SqliteParameter("@res_ID", res_ID));
            // The level name is joined from zp_LanguageQualification through r.qua_ID = q.lq_ID,
            // alongside the language name from zp_Language.
            DbHelperSQL.Query(ds, "select r.*,l.lan_Name,q.lq_Name from zp_ResumeLanguage r left join zp_Language l on r.lan_ID=l.lan_ID"
                + " left join zp_LanguageQualification q on r.qua_ID=q.lq_ID where r.res_ID=@res_ID order by r.rl_ID", "zp_ResumeLanguage", new SqliteParameter("@res_ID", res_ID));
            // An experience row whose trade_ID is not in zp_Trade still appears, with a null
            // trade_Name.
            DbHelperSQL.Query(ds, "select x.*,t.trade_Name from zp_ResumeJobExperience x left join zp_Trade t on x.trade_ID=t.trade_ID"
                + " where x.res_ID=@res_ID order by x.exp_ID", "zp_ResumeJobExperience", new SqliteParameter("@res_ID", res_ID));
            return ds;
        }

        /// <summary>
        /// 根据行业ID查询该行业的简历
        /// </summary>
        public DataSet GetResumeByTradeID(string trade_ID)
        {
            return DbHelperSQL.Query("select * from zp_Resume where trade_ID=@trade_ID order by res_EditTime desc,res_ID desc", "zp_Resume", new SqliteParameter("@trade_ID", trade_ID));
        }

        /// <summary>
        /// 根据职位ID查询该职位下各职位分类的简历
        /// </summary>
        public DataSet GetResumeByJob(string job_ID)
        {
            // The subquery expands a job into its sorts: if job 4 has sorts 10 and 11, resumes
            // with sort_ID 10 or 11 are returned.
            return DbHelperSQL.Query("select * from zp_Resume where sort_ID in (select sort_ID from zp_JobSort where job_ID=@job_ID) order by res_EditTime desc,res_ID desc",
                "zp_Resume", new SqliteParameter("@job_ID", job_ID));
        }

        /// <summary>
        /// 根据职位分类ID查询该分类的简历
        /// </summary>
        public DataSet GetResumeByJobSort(string sort_ID)
        {
            return DbHelperSQL.Query("select * from zp_Resume where sort_ID=@sort_ID order by res_EditTime desc,res_ID desc", "zp_Resume", new SqliteParameter("@sort_ID", sort_ID));
        }

        /// <summary>
        /// 推荐简历
        /// </summary>
        public bool ResTJ(string res_ID)
        {
            // Nothing in this class clears res_TJ, so a resume stays in GetTJ's list once
            // recommended.
            return DbHelperSQL.ExecuteSql("update zp_Resume set res_TJ=1 where res_ID=@res_ID", new SqliteParameter("@res_ID", res_ID)) > 0;
        }

        /// <summary>
        /// 返回被推荐的简历，最近修改的在前
        /// </summary>
        public DataSet GetTJ()
        {
            return DbHelperSQL.Query("select * from zp_Resume where res_TJ=1 order by res_EditTime desc,res_ID desc", "zp_Resume");
        }

        /// <summary>
        /// 简历的高级搜索。A sort or trade of 0 and an empty name mean any; the name matches any
        /// resume name that contains it.
        /// </summary>
        public DataSet AdvanceSearch(int sort_ID, int trade_ID, string name)
        {
            // A 0 or empty argument makes its condition true. For example, sort_ID 0, trade_ID 5
            // and name "" return every resume with trade_ID 5, and name "Java" keeps only names
            // containing "Java". A null name is treated like "".
            string strSql = "select * from zp_Resume where (@sort_ID=0 or sort_ID=@sort_ID) and (@trade_ID=0 or trade_ID=@trade_ID)"
                + " and (ifnull(@name,'')='' or instr(res_Name,@name)>0) order by res_EditTime desc,res_ID desc";
            return DbHelperSQL.Query(strSql, "zp_Resume", new SqliteParameter("@sort_ID", sort_ID), new SqliteParameter("@trade_ID", trade_ID), new SqliteParameter("@name", name));
        }

        /// <summary>
        /// 查询用户的求职信，最新的在前
        /// </summary>
        public DataSet GetJobLetter(string user_ID)
        {
            // Delegates to zp_JobLetterDao, creating a new instance on each call.
            return new zp_JobLetterDao().GetJobLetter(user_ID);
        }

        /// <summary>
        /// 根据求职信ID读取求职信内容；没有该求职信时返回空串
        /// </summary>
        public string GetJobLetterByID(string jl_ID)
        {
            // Only jl_Content is read, so a letter whose content is null also comes back as "".
            return Convert.ToString(DbHelperSQL.GetSingle("select jl_Content from zp_JobLetter where jl_ID=@jl_ID", new SqliteParameter("@jl_ID", jl_ID)));
        }
    }
}
