using System.Data;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// Wraps BasicTableDao lookup tables. Other classes create a new BasicTableBiz for each lookup
	/// and read named tables from the result.
	/// </summary>
	public class BasicTableBiz {

        /// <summary>
        /// There is one dao per BasicTableBiz instance, created with the object and reused by every
        /// method.
        /// </summary>
        private BasicTableDao btdao = new BasicTableDao();

        /// <summary>
        /// 查询所有的行业ID和行业名称记录集
        /// </summary>
        /// <returns>行业ID和行业名称记录集</returns>
        public DataSet GetTrade() {
            return btdao.GetTrade();
        }

        /// <summary>
        /// 查询所有的行业名称记录集
        /// </summary>
        /// <returns>行业名称记录集</returns>
        public DataSet GetTradeList() {
            return btdao.GetTradeList();
        }

        /// <summary>
        /// 根据行业ID查询相应的行业名称
        /// </summary>
        /// <param name="tradeid">表列名</param>
        /// <param name="id">行业ID</param>
        /// <returns>行业名称记录集</returns>
        public DataSet GetTradeByTradeID(string tradeid,string id) {
            // tradeid is the column to filter on and id is its value. Callers in this assembly
            // pass "trade_ID" as the column. The result is read through the table name zp_Trade.
            return btdao.GetTradeByTradeID(tradeid, id);
        }


        /// <summary>
        /// 查询所有的职位记录集
        /// </summary>
        /// <returns>职位记录集</returns>
        public DataSet GetJob() {
            return btdao.GetJob();
        }

        /// <summary>
        /// 查询所有的意向职位记录集
        /// </summary>
        /// <returns>意向职位记录集</returns>
        public DataSet GetWishJob()
        {
            return btdao.GetWishJob();
        }


        /// <summary>
        /// 查询所有的职位分类记录集
        /// </summary>
        /// <param name="job_id">职位记录集ID</param>
        /// <returns>职位分类记录集</returns>
        public DataSet GetJobSort(string job_id) {
            // GetResumeByJob calls this with a job ID and reads the table zp_JobSort from the
            // result.
            return btdao.GetJobSort(job_id);
        }

        /// <summary>
        /// 根据职位分类记录集ID查询相应的职位分类记录集
        /// </summary>
        /// <param name="sort_ID">表列名</param>
        /// <param name="id">职位分类记录集ID</param>
        /// <returns>职位分类记录集</returns>
        public DataSet GetJobSortBySortID(string sort_ID, string id) {
            // GetResumeByJobSort and IsExistSortID call this and read the table zp_JobSort, so the
            // dao must keep that table name.
            return btdao.GetJobSortBySortID(sort_ID, id);
        }


        /// <summary>
        /// 查询所有的工作年限记录集
        /// </summary>
        /// <returns>工作年限记录集</returns>
        public DataSet GetJobLevel() {
            return btdao.GetJobLevel();
        }


        /// <summary>
        /// 根据工作年限记录集ID查询相应的工作年限记录集
        /// </summary>
        /// <param name="jl_ID">表列名</param>
        /// <param name="id">工作年限记录集ID</param>
        /// <returns>工作年限记录集</returns>
        public DataSet GetJobLevelByJLID(string jl_ID, string id) {
            // The column name comes first and the value second, the same as the other ByID
            // lookups.
            return btdao.GetJobLevelByJLID(jl_ID, id);
        }


        /// <summary>
        /// 查询所有的工作性质记录集
        /// </summary>
        /// <returns>工作性质记录集</returns>
        public DataSet GetWorkTime() {
            // The public name GetWorkTime maps to the dao's GeWorkTime.
            return btdao.GeWorkTime();
        }

        /// <summary>
        /// 根据工作性质记录集ID查询相应的工作性质记录集
        /// </summary>
        /// <param name="wt_ID">表列名</param>
        /// <param name="id">工作性质记录集ID</param>
        /// <returns>工作性质记录集</returns>
        public DataSet GeWorkTimeByID(string wt_ID, string id) {
            // This one keeps the GeWorkTime spelling in its own public name, so callers must use
            // it as written.
            return btdao.GeWorkTimeByID(wt_ID, id);
        }



        /// <summary>
        /// 查询省份的记录集
        /// </summary>
        /// <returns>省份的记录集</returns>
        public DataSet GetProvince() {
           return btdao.GetProvince();
       }

        /// <summary>
        /// 查询所有的省份信息
        /// </summary>
        public DataSet GetProvince1()
        {
            // Two province queries exist, and the dao decides what separates them.
            return btdao.GetProvince1();
        }



        /// <summary>
        /// 查询城市的记录集
        /// </summary>
        /// <param name="province_Code">省份代码</param>
        /// <returns>城市记录集</returns>
        public DataSet GetCity(string province_Code) {
            // The province code is passed as a string.
            return btdao.GetCity(province_Code);
        }


        /// <summary>
        /// 查询所有的到岗时间记录集
        /// </summary>
        /// <returns>到岗时间记录集</returns>
        public DataSet GetDaoGang() {
            return btdao.GetDaoGang();
        }

        /// <summary>
        /// 根据到岗时间记录集ID查询相应的到岗时间记录集
        /// </summary>
        /// <param name="dg_ID">表列名</param>
        /// <param name="id">到岗时间记录集ID</param>
        /// <returns>到岗时间记录集</returns>
        public DataSet GetDaoGangByID(string dg_ID, string id) {
            return btdao.GetDaoGangByID(dg_ID, id);
        }

        /// <summary>
        /// 查询所有的工作性质记录集
        /// </summary>
        /// <returns>工作性质记录集</returns>
        public DataSet GetJobNature() {
            return btdao.GetJobNature();
        }


        /// <summary>
        /// 根据工作性质记录集ID查询相应的工作性质记录集
        /// </summary>
        /// <param name="jn_ID">表列名</param>
        /// <param name="id">工作性质记录集ID</param>
        /// <returns>工作性质记录集</returns>
        public DataSet GetJobNatureByID(string jn_ID, string id) {
            return btdao.GetJobNatureByID(jn_ID, id);
        }


        /// <summary>
        /// 查询所有的专业记录集
        /// </summary>
        /// <returns>专业记录集</returns>
        public DataSet GetProfessional() {
            return btdao.GetProfessional();
        }


        /// <summary>
        /// 查询所有的文化程度记录集
        /// </summary>
        /// <returns>文化程度记录集</returns>
        public DataSet GetQualification() {
            return btdao.GetQualification();
        }




        /// <summary>
        /// 查询所有的语言记录集
        /// </summary>
        /// <returns>语言记录集</returns>
        public DataSet GetLanguage() {
            return btdao.GetLanguage();
        }

        /// <summary>
        /// 查询所有的语言能力记录集
        /// </summary>
        /// <returns>语言能力记录集</returns>
        public DataSet GetLanguageQualification() {
            return btdao.GetLanguageQualification();
        }


        /// <summary>
        /// 查询所有的公司性质记录集
        /// </summary>
        /// <returns>公司性质记录集</returns>
        public DataSet GetCompanyPorperty() {
            return btdao.GetCompanyPorperty();
        }

        /// <summary>
        /// 查询所有的公司规模记录集
        /// </summary>
        /// <returns>公司规模记录集</returns>
        public DataSet GetCompanySize() {
            return btdao.GetCompanySize();
        }

        /// <summary>
        /// 查询所有的月薪范围记录集
        /// </summary>
        /// <returns>月薪范围记录集</returns>
        public DataSet GetJobMoney() {
            return btdao.GetJobMoney();
        }


        /// <summary>
        /// 查询所有的工作经验记录集
        /// </summary>
        /// <returns>工作经验记录集</returns>
        public DataSet GetJobExperience() {
            return btdao.GetJobExperience();
        }


        /// <summary>
        /// 根据职位ID查询相应的职位记录集
        /// </summary>
        /// <param name="job_ID">表列名</param>
        /// <param name="jid">职位ID</param>
        /// <returns>职位记录集</returns>
        internal DataSet GetJobByJobID(string job_ID, string jid) {
            // This is internal, so only code in this assembly can call it. IsExistJobID uses it
            // and reads the table zp_Job.
            return btdao.GetJobByJobID(job_ID, jid);
        }

        /// <summary>
        /// 得到热门行业
        /// </summary>
        /// <returns></returns>
        public DataSet GetHotTrade() {
            // zp_ReleaseJobBiz also has a GetHotTrade, but it is served by a different dao.
            return btdao.GetHotTrade();
        }

        public DataSet GetEmailType() {
            return btdao.GetEmailType();
        }

        /// <summary>
        /// 供需专用
        /// </summary>
        /// <returns></returns>
        public DataSet GetGQJob() {
            // This is marked for supply and demand use only, apart from the recruitment job lists.
            return btdao.GetGQJob();
        }


        /// <summary>
        /// 供需专用
        /// </summary>
        /// <param name="t_ID"></param>
        /// <returns></returns>
        public DataSet GetGQJobSort(string t_ID) {
            return btdao.GetGQJobSort(t_ID);
        }
    }
}
