using System.Data;
using Microsoft.Data.Sqlite;

namespace zp_Dao
{
    /// <summary>
    /// 基础数据表（行业、职位、地区等下拉列表）的数据访问类。The ByID lookups take the column
    /// name first, put into the SQL as given, and the value second, as a parameter.
    /// </summary>
    public class BasicTableDao
    {
        /// <summary>
        /// 查询所有的行业ID和行业名称记录集
        /// </summary>
        public DataSet GetTrade()
        {
            return DbHelperSQL.Query("select trade_ID,trade_Name from zp_Trade order by trade_ID", "zp_Trade");
        }

        /// <summary>
        /// 查询所有的行业名称记录集
        /// </summary>
        public DataSet GetTradeList()
        {
            return DbHelperSQL.Query("select trade_Name from zp_Trade order by trade_ID", "zp_Trade");
        }

        /// <summary>
        /// 根据行业ID查询相应的行业记录集
        /// </summary>
        /// <param name="tradeid">表列名</param>
        /// <param name="id">行业ID</param>
        public DataSet GetTradeByTradeID(string tradeid, string id)
        {
            return GetByColumn("zp_Trade", tradeid, id);
        }

        /// <summary>
        /// 查询所有的职位记录集
        /// </summary>
        public DataSet GetJob()
        {
            return GetAll("zp_Job", "job_ID");
        }

        /// <summary>
        /// 查询所有的意向职位记录集：每个职位分类及其所属职位
        /// </summary>
        public DataSet GetWishJob()
        {
            return DbHelperSQL.Query("select s.sort_ID,s.sort_Name,j.job_ID,j.job_Name from zp_JobSort s join zp_Job j on s.job_ID=j.job_ID order by j.job_ID,s.sort_ID", "zp_JobSort");
        }

        /// <summary>
        /// 查询某职位下的职位分类记录集
        /// </summary>
        /// <param name="job_id">职位ID</param>
        public DataSet GetJobSort(string job_id)
        {
            return DbHelperSQL.Query("select * from zp_JobSort where job_ID=@job_ID order by sort_ID", "zp_JobSort", new SqliteParameter("@job_ID", job_id));
        }

        /// <summary>
        /// 根据职位分类ID查询相应的职位分类记录集
        /// </summary>
        /// <param name="sort_ID">表列名</param>
        /// <param name="id">职位分类ID</param>
        public DataSet GetJobSortBySortID(string sort_ID, string id)
        {
            return GetByColumn("zp_JobSort", sort_ID, id);
        }

        /// <summary>
        /// 查询所有的工作年限记录集
        /// </summary>
        public DataSet GetJobLevel()
        {
            return GetAll("zp_JobLevel", "jl_ID");
        }

        /// <summary>
        /// 根据工作年限ID查询相应的工作年限记录集
        /// </summary>
        /// <param name="jl_ID">表列名</param>
        /// <param name="id">工作年限ID</param>
        public DataSet GetJobLevelByJLID(string jl_ID, string id)
        {
            return GetByColumn("zp_JobLevel", jl_ID, id);
        }

        /// <summary>
        /// 查询所有的工作性质记录集
        /// </summary>
        public DataSet GeWorkTime()
        {
            return GetAll("zp_WorkTime", "wt_ID");
        }

        /// <summary>
        /// 根据工作性质ID查询相应的工作性质记录集
        /// </summary>
        /// <param name="wt_ID">表列名</param>
        /// <param name="id">工作性质ID</param>
        public DataSet GeWorkTimeByID(string wt_ID, string id)
        {
            return GetByColumn("zp_WorkTime", wt_ID, id);
        }

        /// <summary>
        /// 查询省份的记录集：省份ID与名称
        /// </summary>
        public DataSet GetProvince()
        {
            return DbHelperSQL.Query("select province_ID,province_Name from zp_Province order by province_ID", "zp_Province");
        }

        /// <summary>
        /// 查询所有的省份信息：每个省份连同它的城市数
        /// </summary>
        public DataSet GetProvince1()
        {
            return DbHelperSQL.Query("select p.*,(select count(*) from zp_City c where c.father_ID=p.province_ID) as city_Count from zp_Province p order by p.province_ID", "zp_Province");
        }

        /// <summary>
        /// 查询某省份的城市记录集
        /// </summary>
        /// <param name="province_Code">省份代码，即省份ID</param>
        public DataSet GetCity(string province_Code)
        {
            return DbHelperSQL.Query("select * from zp_City where father_ID=@province_Code order by city_ID", "zp_City", new SqliteParameter("@province_Code", province_Code));
        }

        /// <summary>
        /// 查询所有的到岗时间记录集
        /// </summary>
        public DataSet GetDaoGang()
        {
            return GetAll("zp_DaoGang", "dg_ID");
        }

        /// <summary>
        /// 根据到岗时间ID查询相应的到岗时间记录集
        /// </summary>
        /// <param name="dg_ID">表列名</param>
        /// <param name="id">到岗时间ID</param>
        public DataSet GetDaoGangByID(string dg_ID, string id)
        {
            return GetByColumn("zp_DaoGang", dg_ID, id);
        }

        /// <summary>
        /// 查询所有的工作类型记录集
        /// </summary>
        public DataSet GetJobNature()
        {
            return GetAll("zp_JobNature", "jn_ID");
        }

        /// <summary>
        /// 根据工作类型ID查询相应的工作类型记录集
        /// </summary>
        /// <param name="jn_ID">表列名</param>
        /// <param name="id">工作类型ID</param>
        public DataSet GetJobNatureByID(string jn_ID, string id)
        {
            return GetByColumn("zp_JobNature", jn_ID, id);
        }

        /// <summary>
        /// 查询所有的专业记录集
        /// </summary>
        public DataSet GetProfessional()
        {
            return GetAll("zp_Professional", "pro_ID");
        }

        /// <summary>
        /// 查询所有的文化程度记录集
        /// </summary>
        public DataSet GetQualification()
        {
            return GetAll("zp_Qualification", "qua_ID");
        }

        /// <summary>
        /// 查询所有的语言记录集
        /// </summary>
        public DataSet GetLanguage()
        {
            return GetAll("zp_Language", "lan_ID");
        }

        /// <summary>
        /// 查询所有的语言能力记录集
        /// </summary>
        public DataSet GetLanguageQualification()
        {
            return GetAll("zp_LanguageQualification", "lq_ID");
        }

        /// <summary>
        /// 查询所有的公司性质记录集
        /// </summary>
        public DataSet GetCompanyPorperty()
        {
            return GetAll("zp_CompanyPorperty", "pro_ID");
        }

        /// <summary>
        /// 查询所有的公司规模记录集
        /// </summary>
        public DataSet GetCompanySize()
        {
            return GetAll("zp_CompanySize", "size_ID");
        }

        /// <summary>
        /// 查询所有的月薪范围记录集
        /// </summary>
        public DataSet GetJobMoney()
        {
            return GetAll("zp_JobMoney", "money_ID");
        }

        /// <summary>
        /// 查询所有的工作经验记录集
        /// </summary>
        public DataSet GetJobExperience()
        {
            return GetAll("zp_JobExperience", "exp_ID");
        }

        /// <summary>
        /// 根据职位ID查询相应的职位记录集
        /// </summary>
        /// <param name="job_ID">表列名</param>
        /// <param name="jid">职位ID</param>
        public DataSet GetJobByJobID(string job_ID, string jid)
        {
            return GetByColumn("zp_Job", job_ID, jid);
        }

        /// <summary>
        /// 得到热门行业：浏览计数最高的十个行业
        /// </summary>
        public DataSet GetHotTrade()
        {
            return DbHelperSQL.Query("select * from zp_Trade order by trade_Count desc,trade_ID limit 10", "zp_Trade");
        }

        /// <summary>
        /// 查询所有的邮件订阅类型记录集
        /// </summary>
        public DataSet GetEmailType()
        {
            return GetAll("zp_EmailType", "et_ID");
        }

        /// <summary>
        /// 供需专用：查询所有的产品类别
        /// </summary>
        public DataSet GetGQJob()
        {
            return GetAll("gq_Job", "t_ID");
        }

        /// <summary>
        /// 供需专用：查询某产品类别下的分类
        /// </summary>
        /// <param name="t_ID">产品类别ID</param>
        public DataSet GetGQJobSort(string t_ID)
        {
            return DbHelperSQL.Query("select * from gq_JobSort where t_ID=@t_ID order by sort_ID", "gq_JobSort", new SqliteParameter("@t_ID", t_ID));
        }

        /// <summary>
        /// 查询整个基础数据表，按 key 排序
        /// </summary>
        private DataSet GetAll(string table, string key)
        {
            return DbHelperSQL.Query("select * from " + table + " order by " + key, table);
        }

        /// <summary>
        /// 查询基础数据表中表列 column 的值为 id 的记录（列名原样拼入，值作为参数）
        /// </summary>
        private DataSet GetByColumn(string table, string column, string id)
        {
            return DbHelperSQL.Query("select * from " + table + " where " + column + "=@id", table, new SqliteParameter("@id", id));
        }
    }
}
