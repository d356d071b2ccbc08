/*
 * Bumps view counters on company, trade, job posting and resume rows. Each method uses one SQLite
 * update that adds one inside the database, so the count is never read into C# first. Each method
 * returns true only when the ID matched a row.
 */
using Microsoft.Data.Sqlite;

namespace zp_Dao
{
    /// <summary>
    /// 浏览计数的数据访问类：每次计数把该公司、行业、招聘或简历的计数加一。
    /// </summary>
    public class zp_AllCountDao
    {
        /// <summary>
        /// 公司计数
        /// </summary>
        public bool ComCount(string com_ID)
        {
            // ifnull treats a null com_Count as 0, so the first view stores 1. In SQL, null+1
            // stays null.
            return DbHelperSQL.ExecuteSql("update zp_Company set com_Count=ifnull(com_Count,0)+1 where com_ID=@id", new SqliteParameter("@id", com_ID)) > 0;
        }

        /// <summary>
        /// 行业计数
        /// </summary>
        public bool TradeCount(string trade_ID)
        {
            return DbHelperSQL.ExecuteSql("update zp_Trade set trade_Count=ifnull(trade_Count,0)+1 where trade_ID=@id", new SqliteParameter("@id", trade_ID)) > 0;
        }

        /// <summary>
        /// 招聘计数
        /// </summary>
        public bool RelCount(string rel_ID)
        {
            return DbHelperSQL.ExecuteSql("update zp_ReleaseJob set rel_Count=ifnull(rel_Count,0)+1 where rel_ID=@id", new SqliteParameter("@id", rel_ID)) > 0;
        }

        /// <summary>
        /// 简历计数
        /// </summary>
        public bool ResCount(string res_ID)
        {
            return DbHelperSQL.ExecuteSql("update zp_Resume set res_Count=ifnull(res_Count,0)+1 where res_ID=@id", new SqliteParameter("@id", res_ID)) > 0;
        }
    }
}
