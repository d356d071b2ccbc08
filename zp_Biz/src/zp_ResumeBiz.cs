using System;
using System.Data;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_ResumeBiz 的摘要说明。
	/// </summary>
	public class zp_ResumeBiz
	{

		#region 简历资料处理

		/// <summary>
		/// 添加简历基本信息
		/// </summary>
		/// <param name="res"></param>
		/// <returns></returns>
		public bool Add_ResumeName(zp_Model.zp_Resume res)
		{
			// This adds the basic resume record only. Education, language and experience go
			// through their own classes.
			zp_ResumeDao resdao=new zp_ResumeDao();
			return resdao.Add_ResumeName(res);
		}


		/// <summary>
		/// 根据用户ID返回相应的简历记录集
		/// </summary>
		/// <param name="user_ID">用户ID</param>
		/// <returns></returns>
        public DataSet GetResumeByUser(string user_ID) {
            zp_ResumeDao resdao = new zp_ResumeDao();
            return resdao.GetResumeByUser(user_ID);
        }


        /// <summary>
        /// 根据zp_Resume对象查询该条数据的关键字
        /// </summary>
        /// <param name="res">zp_Resume对象</param>
        /// <returns>简历ID</returns>
        public string Select_ResumeID(zp_Model.zp_Resume res) {
            zp_ResumeDao resdao = new zp_ResumeDao();
            return resdao.Select_ResumeID(res);
        }


        /// <summary>
        /// 修改意向职位
        /// </summary>
        /// <param name="res"></param>
        /// <returns>1-成功</returns>
        public int update_ResumeWish(zp_Model.zp_Resume res)
        {
            // The int result is passed through. Per the summary, 1 means success.
            return new zp_Dao.zp_ResumeDao().update_ResumeWish(res);
        }


        public int update_ResumeWish2(zp_Model.zp_Resume res)
        {
            // Same pass-through as update_ResumeWish, routed to the dao's second variant.
            return new zp_Dao.zp_ResumeDao().update_ResumeWish2(res);
        }
        /// <summary>
        /// 目的：修改简历中的目标工分以及期望工作
        /// </summary>
        /// <returns></returns>
        public int update_GoalScore(zp_Model.zp_Resume resume) {

            return new zp_ResumeDao().update_GoalScore(resume);
        }


        /// <summary>
        /// 获取简历数
        /// </summary>
        /// <param name="UserID">用户ID</param>
        /// <returns>用户注册简历数</returns>
        public string GetResumeCount(string UserID) {
            // The dao returns the count as a string, and callers parse it themselves.
            return new zp_Dao.zp_ResumeDao().GetResumeCount(UserID);
        }


        /// <summary>
        /// 查询简历信息
        /// </summary>
        /// <param name="ResumeID"></param>
        /// <returns></returns>
        public DataSet GetResumeInfo(string ResumeID) {
            return new zp_Dao.zp_ResumeDao().GetResumeInfo(ResumeID);
        }


        

        /// <summary>
        /// 根据职称ID返回最后的职称ID
        /// </summary>
        /// <param name="JobSortID"></param>
        /// <returns></returns>
        public string GetJobID(string JobSortID) {
            return new zp_Dao.zp_ResumeDao().GetJobID(JobSortID);
        }

        /// <summary>
        /// 更新简历中文化程度，语言能力，工作经验信息
        /// </summary>
        /// <param name="edu"></param>
        /// <param name="resLanguage"></param>
        /// <param name="resjobexp"></param>
        /// <returns></returns>
        public int update_ResumeEduLanExp(zp_Model.zp_Education edu, zp_Model.zp_ResumeLanguage resLanguage, zp_Model.zp_ResumeJobExperience resjobexp) {
            return new zp_Dao.zp_ResumeDao().update_ResumeEduLanExp(edu, resLanguage, resjobexp);
        }


        /// <summary>
        /// 更新简历基本信息
        /// </summary>
        /// <param name="res_ID">简历ID</param>
        /// <param name="res_Name">简历名</param>
        /// <returns></returns>
        public int update_ResumeName(string res_ID, string res_Name) {
            return new zp_Dao.zp_ResumeDao().update_ResumeName(res_ID, res_Name);
        }

        /// <summary>
        /// 更新简历的技能
        /// </summary>
        /// <param name="res_ID">简历ID</param>
        /// <param name="res_Skill">简历技能</param>
        /// <returns></returns>
        public int update_ResumeSkill(string res_ID, string res_Skill) {
            return new zp_Dao.zp_ResumeDao().update_ResumeSkill(res_ID, res_Skill);
        }

        /// <summary>
        /// 根据计数项删除简历
        /// </summary>
        /// <param name="resume"></param>
        /// <returns></returns>
        public bool Delete_Resume(zp_Model.zp_Resume resume) {           
            zp_ResumeDao resdao = new zp_ResumeDao();
            return resdao.Delete_Resume(resume);
        }


        /// <summary>
        /// 返回个人简历最新更新日期
        /// </summary>
        /// <param name="user_ID">个人ID</param>
        /// <returns>该记录</returns>
        public string GetEditTime(string user_ID){
            return new zp_ResumeDao().GetEditTime(user_ID);
        }


        


  

        #endregion 简历资料处理

        #region 简历搜索

       /// <summary>
        /// 得到简历前20名
        /// </summary>
        /// <returns></returns>
        public DataSet GetResumeTop20() {
            return new zp_Dao.zp_ResumeDao().GetResumeTop20();

        }


        /// <summary>
        /// 得到简历前10名
        /// </summary>
        /// <returns></returns>
        public DataSet GetResumeTop10() {
            return new zp_Dao.zp_ResumeDao().GetResumeTop10();
        }


        /// <summary>
        /// 得到所有的简历数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllResume() {
            return new zp_Dao.zp_ResumeDao().GetAllResume();
        }



        /// <summary>
        /// 根据简历搜索界面中用户选择的条件
        /// 查询数据库得到相应的数据
        /// </summary>
        /// <param name="condition">条件</param>
        /// <returns></returns>
        public DataSet SelectResByCondition(string condition) {
            // The condition string goes to the dao unchanged, and the dao turns it into a query.
            return new zp_Dao.zp_ResumeDao().SelectResByCondition(condition);
        }





        /// <summary>
        /// 根据要浏览简历的ID查询该简历
        /// </summary>
        /// <param name="res_ID">简历ID</param>
        /// <returns>简历DataSet</returns>
        public DataSet GetResume(string res_ID, string user_ID) {
            // This checks that the resume exists before the full query, so an unknown res_ID
            // returns null rather than an empty DataSet.
            try {
                zp_ResumeDao resdao = new zp_ResumeDao();
                DataSet ds = resdao.GetResumeInfo(res_ID);
                // The dao must name the table ResumeInfo. If that table is absent, the indexer
                // yields null, the Rows access throws, and the catch below wraps that in an
                // Exception.
                if (ds.Tables["ResumeInfo"].Rows.Count == 0) {
                    return null;
                }
                else {
                    // Only res_ID is checked above. user_ID goes straight to the second query.
                    return resdao.GetResume(res_ID, user_ID);
                }
            }
            catch (Exception ex) {
                // Every failure reaches the caller as an Exception with the original as its
                // inner exception.
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// 根据行业查询匹配的简历
        /// </summary>
        /// <param name="trade_ID">行业ID</param>
        /// <returns>返回所有符合行业的职位包含的工作简历</returns>
        public DataSet GetResumeByTradeID(string trade_ID) {
            // This returns null when trade_ID has no row in zp_Trade, and only otherwise queries
            // the matching resumes.
            try {
                BasicTableBiz tradebiz = new BasicTableBiz();
                // The first argument is the column name to filter on, passed literally as
                // trade_ID.
                DataSet ds = tradebiz.GetTradeByTradeID("trade_ID", trade_ID);
                if (ds.Tables["zp_Trade"].Rows.Count == 0) {
                    return null;
                }
                else {
                    return new zp_ResumeDao().GetResumeByTradeID(trade_ID);
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex);
                                
            }
        }

        /// <summary>
        /// 根据用户点击的职位ID查询匹配的简历
        /// </summary>
        /// <param name="job_ID">职位ID</param>
        /// <returns>返回该职称类的所有简历</returns>
        public DataSet GetResumeByJob(string job_ID) {
            try {
                BasicTableBiz jobsortbiz = new BasicTableBiz();
                // GetJobSort is given the job ID and must return a table named zp_JobSort. Zero
                // rows means the job is unknown, and null is returned.
                DataSet ds = jobsortbiz.GetJobSort(job_ID);
                if (ds.Tables["zp_JobSort"].Rows.Count == 0) {
                    return null;
                }
                else {
                    return new zp_Dao.zp_ResumeDao().GetResumeByJob(job_ID);
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex);
            }        
        }


        /// <summary>
        /// 根据职位分类ID查询匹配的简历
        /// </summary>
        /// <param name="sort_ID">职位分类ID</param>
        /// <returns></returns>
        public DataSet GetResumeByJobSort(string sort_ID) {
            try {
                BasicTableBiz jobsortbiz = new BasicTableBiz();
                // The column name sort_ID and the value go in separately. Zero rows in zp_JobSort
                // returns null before the resume query runs.
                DataSet ds = jobsortbiz.GetJobSortBySortID("sort_ID", sort_ID);
                if (ds.Tables["zp_JobSort"].Rows.Count == 0) {
                    return null;
                }
                else {
                    return new zp_Dao.zp_ResumeDao().GetResumeByJobSort(sort_ID);
                }
            }
            catch (Exception ex) {
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// 进行简历推荐
        /// </summary>
        /// <param name="res_ID">推荐的简历ID</param>
        /// <returns>true-添加成功；false-添加不成功</returns>
        public bool ResTJ(string res_ID) {
            // The dao's bool is returned unchanged. Nothing checks here that the resume exists.
            return new zp_Dao.zp_ResumeDao().ResTJ(res_ID);   
        }


        /// <summary>
        /// 检索被推荐的简历
        /// </summary>
        /// <returns></returns>
        public DataSet GetTJ() {
            return new zp_Dao.zp_ResumeDao().GetTJ();
        }


        /// <summary>
        /// 简历的高级搜索
        /// </summary>
        /// <param name="sort_ID">职位分类</param>
        /// <param name="trade_ID">行业类型</param>
        /// <param name="name">简历名称</param>
        /// <returns>返回查询结果集</returns>
        public DataSet AdvanceSearch(int sort_ID, int trade_ID, string name) {
            // sort_ID and trade_ID are ints here, unlike the string IDs used elsewhere in this
            // class.
            return new zp_Dao.zp_ResumeDao().AdvanceSearch(sort_ID, trade_ID, name);
        }


        /// <summary>
        /// 个人求职信管理模块查询信息
        /// </summary>
        /// <param name="user_ID">用户ID</param>
        /// <returns>求职信集合</returns>
        public DataSet GetJobLetter(string user_ID) {
            return new zp_ResumeDao().GetJobLetter(user_ID);
        }


        /// <summary>
        /// 根据求职信ID读取求职信内容
        /// </summary>
        /// <param name="jl_ID">求职信ID</param>
        /// <returns>求职信内容</returns>
        public string GetJobLetterByID(string jl_ID) {
            // This returns only the letter text as a string, not the whole record.
            return new zp_ResumeDao().GetJobLetterByID(jl_ID);
        }
        #endregion 简历搜索

    }
}
