/*
 * Serves job-posting (zp_ReleaseJob) work: create, update, fetch and delete of postings, several
 * fixed listings and searches, and name lookups for trade, job and job-sort IDs. Most methods
 * build a new zp_ReleaseJobDao per call and return its result unchanged, so the class keeps no
 * state. The three IsExist* methods instead go through BasicTableBiz, read the first row of a
 * named table and return its name column, or an empty string when no row matches.
 */
using System.Data;
using zp_Dao;


namespace zp_Biz
{
    public class zp_ReleaseJobBiz
    {

        #region 招聘信息处理

        /// <summary>
        /// 新增一条招聘信息记录
        /// </summary>
        /// <param name="reljob"></param>
        /// <returns></returns>
        public bool Insert_ReleaseJob(zp_Model.zp_ReleaseJob reljob)
        {
            // No checks run before the insert; the DAO's bool is the whole result.
            zp_ReleaseJobDao reljobdao = new zp_ReleaseJobDao();
            return reljobdao.Insert_ReleaseJob(reljob);
        }


        /// <summary>
        /// 更新制定的招聘信息记录
        /// </summary>
        /// <param name="reljob"></param>
        /// <returns></returns>
        public bool Update_ReleaseJob(zp_Model.zp_ReleaseJob reljob)
        {
            zp_ReleaseJobDao reljobdao = new zp_ReleaseJobDao();
            return reljobdao.Update_ReleaseJob(reljob);
        }


        /// <summary>
        /// 根据具体的第一参数返回相应的招聘信息记录对象
        /// </summary>
        /// <param name="reljob"></param>
        /// <returns></returns>
        public zp_Model.zp_ReleaseJob GetOneReleaseJob(zp_Model.zp_ReleaseJob reljob)
        {
            // The whole zp_ReleaseJob object is handed to the DAO, which decides which of its
            // fields identify the posting.
            zp_ReleaseJobDao reljobdao = new zp_ReleaseJobDao();
            return reljobdao.GetOneReleaseJob(reljob);
        }


        /// <summary>
        /// 根据具体的个人，企业用户去返回相应招聘信息记录集
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet GetReleaseJob(string user_ID)
        {
            zp_ReleaseJobDao reljobdao = new zp_ReleaseJobDao();
            return reljobdao.GetReleaseJob(user_ID);
        }


        /// <summary>
        /// 根据用户针对的招聘信息记录ID，删除此记录
        /// </summary>
        /// <param name="reljob"></param>
        /// <param name="rel_ID"></param>
        /// <returns></returns>
        public bool Delete_ReleaseJob(zp_Model.zp_ReleaseJob reljob, string rel_ID)
        {
            // Both the object and rel_ID go to the DAO unchanged; which of them selects the row is
            // decided there.
            zp_ReleaseJobDao reljobdao = new zp_ReleaseJobDao();
            return reljobdao.Delete_ReleaseJob(reljob, rel_ID);
        }


     

        #endregion 招聘信息处理

        #region 优先职位搜索


        #region 优先职位高级搜索

        /// <summary>
        /// 根据公司ID和招聘ID得到该条招聘信息
        /// </summary>
        /// <param name="com_ID"></param>
        /// <param name="rel_ID"></param>
        /// <returns></returns>
        public DataSet GetOneRelJobByComIDRelID(string com_ID, string rel_ID)
        {
            // Both IDs are forwarded as strings, with no parsing here.
            return new zp_ReleaseJobDao().GetOneRelJobByComIDRelID(com_ID, rel_ID);
        }
        #endregion 优先职位高级搜索

        #region 浏览相应的企业招聘信息


        public DataSet GetReleaseJobTop20Com()
        {
            // Takes no parameters; the DAO alone fixes which postings are returned and how many.
            return new zp_ReleaseJobDao().GetReleaseJobTop20Com();
        }

        #endregion 浏览相应的企业招聘信息


        #region 人才搜索,软件搜索默认的DATASET
        /// <summary>
        /// 得到招聘信息前20名
        /// </summary>
        /// <returns></returns>
        public DataSet GetReleaseJobTop20()
        {
            return new zp_ReleaseJobDao().GetReleaseJobTop20();
        }


        /// <summary>
        /// 根据公司ID得到该公司前4个招聘名称
        /// </summary>
        /// <param name="com_ID"></param>
        /// <returns></returns>
        public DataSet GetTop4RelNameByComID(string com_ID)
        {
            // Returns the DAO's DataSet for com_ID; any limit on the number of names is applied
            // there, not here.
            return new zp_ReleaseJobDao().GetTop4RelNameByComID(com_ID);
        }


        /// <summary>
        /// 根据公司ID得到该公司的所有招聘名称
        /// </summary>
        /// <param name="com_ID"></param>
        /// <returns></returns>
        public DataSet GetRelNameByComID(string com_ID)
        {
            return new zp_ReleaseJobDao().GetRelNameByComID(com_ID);
        }


        /// <summary>
        /// 得到招聘信息前10名
        /// </summary>
        /// <returns></returns>
        public DataSet GetReleaseJobTop10()
        {
            return new zp_ReleaseJobDao().GetReleaseJobTop10();
        }

        /// <summary>
        /// 根据行业id寻找对应的所有的招聘的信息
        /// </summary>
        /// <param name="trade_ID"></param>
        /// <returns></returns>
        public DataSet GetReleaseJobByTradeID(string trade_ID)
        {
            // trade_ID is passed on as a string with no check that the trade exists, unlike
            // zp_ResumeBiz's GetResumeByTradeID, which looks the trade up first.
            return new zp_ReleaseJobDao().GetReleaseJobByTradeID(trade_ID);
        }


        /// <summary>
        /// 根据职称id寻找对应的所有的招聘信息
        /// </summary>
        /// <param name="job_ID"></param>
        /// <returns></returns>
        public DataSet GetReleaseJobByJobID(string job_ID)
        {
            return new zp_ReleaseJobDao().GetReleaseJobByJobID(job_ID);
        }
        #endregion 人工搜索方式,软件搜索的执行方法

        #region 职称分类搜索
        /// <summary>
        /// 根据职位分类ID寻找相应的所有的的招聘职位
        /// </summary>
        /// <param name="sort_ID"></param>
        /// <returns></returns>
        public DataSet GetReleaseJobBySortID(string sort_ID)
        {

            return new zp_ReleaseJobDao().GetReleaseJobBySortID(sort_ID);

        }
        #endregion 职位分类搜索


        #region 招聘快搜
        /// <summary>
        /// 快速搜索招聘方法
        /// </summary>
        /// <returns></returns>
        public DataSet SelectRelByCondition(string condition)
        {
            // The condition string reaches the DAO exactly as the caller built it.
            return new zp_ReleaseJobDao().SelectRelByCondition(condition);
        }


        /// <summary>
        /// 得到所有招聘信息
        /// </summary>
        /// <returns></returns>
        public DataSet GetAllReleaseJob()
        {
            return new zp_ReleaseJobDao().GetAllReleaseJob();
        }


        #endregion 招聘快搜


        #region 高级搜索

        /// <summary>
        /// 获得热门职位分类
        /// </summary>
        /// <returns></returns>
        public DataSet GetHotSort()
        {
            // GetHotSort and GetHotTrade here read from zp_ReleaseJobDao, while BasicTableBiz has
            // its own GetHotTrade that reads from BasicTableDao.
            return new zp_ReleaseJobDao().GetHotSort();
        }


        /// <summary>
        /// 获得热门行业
        /// </summary>
        /// <returns></returns>
        public DataSet GetHotTrade()
        {
            return new zp_ReleaseJobDao().GetHotTrade();
        }


        /// <summary>
        /// 根据行业ID得到它的名字
        /// </summary>
        /// <param name="tid"></param>
        /// <returns></returns>
        public string IsExistTradeID(string tid)
        {
            // Looks the ID up through BasicTableBiz, passing the column name trade_ID. The DAO
            // must return a table named zp_Trade with a trade_Name column for the lookup below to
            // work.
            BasicTableBiz trade = new BasicTableBiz();
            DataSet ds = trade.GetTradeByTradeID("trade_ID", tid);

            try
            {
                // For example, an ID with one matching row returns that row's trade_Name, and an
                // ID with no rows returns an empty string.
                if (ds.Tables["zp_Trade"].Rows.Count != 0)
                {
                    return ds.Tables["zp_Trade"].Rows[0]["trade_Name"].ToString();
                }
                return "";
            }
            finally
            {
                // Runs after the return value has been read, on both return paths, so disposing
                // the table does not affect the string already chosen.
                ds.Tables["zp_Trade"].Dispose();
            }
        }

        /// <summary>
        /// 根据JobID得到它的名字
        /// </summary>
        /// <param name="jid"></param>
        /// <returns></returns>
        public string IsExistJobID(string jid)
        {
            BasicTableBiz job = new BasicTableBiz();
            // GetJobByJobID is internal in BasicTableBiz and is callable here because both classes
            // share an assembly. The result is read from the job_Name column of the zp_Job table.
            DataSet ds = job.GetJobByJobID("job_ID", jid);

            try
            {
                if (ds.Tables["zp_Job"].Rows.Count != 0)
                {
                    return ds.Tables["zp_Job"].Rows[0]["job_Name"].ToString();
                }
                // No matching job yields an empty string, the same not-found value as the trade
                // and sort lookups.
                return "";
            }
            finally
            {
                ds.Tables["zp_Job"].Dispose();
            }
        }


        /// <summary>
        /// 根据职位分类id获得相应的名称
        /// </summary>
        /// <param name="sid"></param>
        /// <returns></returns>
        public string IsExistSortID(string sid)
        {
            BasicTableBiz jobsort = new BasicTableBiz();
            // Follows the same pattern, using column sort_ID, table zp_JobSort and column
            // sort_Name.
            DataSet ds = jobsort.GetJobSortBySortID("sort_ID", sid);

            try
            {
                if (ds.Tables["zp_JobSort"].Rows.Count != 0)
                {
                    return ds.Tables["zp_JobSort"].Rows[0]["sort_Name"].ToString();
                }
                return "";
            }
            finally
            {
                // Disposed on both paths after the name has been read.
                ds.Tables["zp_JobSort"].Dispose();
            }
        }


        /// <summary>
        /// 根据前台传过来的条件执行高级搜索
        /// </summary>
        /// <returns></returns>
        public DataSet AdvanceSearch(int sort_ID, int trade_ID, string name, int qua_ID, int exp_ID, int money_ID, int date, int jn_ID)
        {
            // The eight criteria are forwarded in the same order with no defaulting or range
            // checks here; the DAO alone decides how each value filters.
            return new zp_ReleaseJobDao().AdvanceSearch(sort_ID, trade_ID, name, qua_ID, exp_ID, money_ID, date, jn_ID);
        }
        #endregion 高级搜索
        #endregion 优先职位搜索

    }
}
