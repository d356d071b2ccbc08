using zp_Model;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_AllCountBiz 的摘要说明。
	/// </summary>
    public class zp_AllCountBiz {

        /// <summary>
        /// 公司计数。
        /// </summary>
        /// <param name="com_ID">要计数的公司ID。</param>
        /// <returns>计数自增成功返回true, 否则返回false。</returns>
        public bool ComCount(string com_ID) {
            // Each counter builds a new zp_AllCountDao and returns whatever the dao reports for
            // the increment. Nothing here checks that the ID exists.
            return new zp_AllCountDao().ComCount(com_ID);
        }

        /// <summary>
        /// 行业计数。
        /// </summary>
        /// <param name="trade_ID">要计数的行业ID。</param>
        /// <returns>计数自增成功返回true, 否则返回false。</returns>
        public bool TradeCount(string trade_ID) {
            return new zp_AllCountDao().TradeCount(trade_ID);
        }


        /// <summary>
        /// 招聘计数。
        /// </summary>
        /// <param name="rel_ID">要计数的招聘ID。</param>
        /// <returns>计数自增成功返回true,否则返回false。</returns>
        public bool RelCount(string rel_ID) {
            return new zp_AllCountDao().RelCount(rel_ID);
        }

        /// <summary>
        /// 简历计数。
        /// </summary>
        /// <param name="res_ID">要计数的简历ID。</param>
        /// <returns>计数自增成功返回true,否则返回false。</returns>
        public bool ResCount(string res_ID) {
            return new zp_AllCountDao().ResCount(res_ID);
        }

    }
}
