/*
 * Guards writes of recommended-link (gq_Catena) records with a name-existence check, and forwards
 * deletes and per-user queries to gq_CatenaDao. Each method builds its own DAO, so no state is
 * kept between calls.
 */
using zp_Model;
using zp_Dao;
using System.Data;

namespace zp_Biz
{
    public class gq_CatenaBiz
    {
        /// <summary>
        /// 增加推荐链接
        /// </summary>
        /// <param name="c">推荐链接实体</param>
        /// <returns>true成功；false失败</returns>
        public bool Insert_Catena(gq_Catena c)
        {
            gq_CatenaDao gcd = new gq_CatenaDao();
            // If IsExistName reports the name as taken, the insert returns false and Insert_Catena
            // is never called; otherwise the result is whatever the DAO insert reports.
            if (gcd.IsExistName(c) == true)
            {
                return false;
            }
            else
            {
                //执行增加
                if (gcd.Insert_Catena(c) == true)
                    return true;
                else
                    return false;
            }            
        }


        /// <summary>
        /// 修改推荐链接
        /// </summary>
        /// <param name="c">推荐链接实体</param>
        /// <returns>true成功；false失败</returns>
        public bool Update_Catena(gq_Catena c)
        {
            gq_CatenaDao gcd = new gq_CatenaDao();
            // The same existence check as the insert runs before an update, so any record for
            // which IsExistName returns true is refused with false and never reaches
            // Update_Catena.
            if (gcd.IsExistName(c) == true)
            {
                return false;
            }
            else
            {
                if (gcd.Update_Catena(c) == true)
                    return true;
                else
                    return false;
            }
        }


        /// <summary>
        /// 删除推荐链接
        /// </summary>
        /// <param name="c_ID"></param>
        /// <returns></returns>
        public bool Delete_Catena(string c_ID)
        {
            gq_CatenaDao gcd = new gq_CatenaDao();
            return gcd.Delete_Catena(c_ID);
        }


        /// <summary>
        /// 返回所用人物产供需信息
        /// </summary>
        /// <param name="user_ID">人物ID，可能是企业ID，也可能是个人ID</param>
        /// <returns>返回查询的结果集</returns>
        public DataSet Select_Catena(string user_ID)
        {
            gq_CatenaDao gcd = new gq_CatenaDao();
            return gcd.Select_Catena(user_ID);
        }
    }
}
