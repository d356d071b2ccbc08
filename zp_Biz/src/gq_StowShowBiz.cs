/*
 * Manages favourites of company showcases through gq_StowShowDao. Adding one either updates the
 * stored favourite or inserts a new row, so a favourite that IsExistStowShow finds is updated
 * instead of inserted again.
 */
using zp_Model;
using zp_Dao;
using System.Data;

namespace zp_Biz
{
    public class gq_StowShowBiz
    {
        /// <summary>
        /// 删除收藏展示
        /// </summary>
        /// <param name="ss_ID"></param>
        /// <returns></returns>
        public bool Delete_StowShow(string ss_ID)
        {
            gq_StowShowDao gss = new gq_StowShowDao();
            return gss.Delete_StowShow(ss_ID);
        }


        /// <summary>
        /// 增加收藏展示
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        public bool Insert_StowShow(gq_StowShow ss)
        {
            gq_StowShowDao gss = new gq_StowShowDao();
            // An existing match leads to Update_StowShow and no insert; otherwise Insert_StowShow
            // runs. Either way, the bool from that one call decides the result.
            if (gss.IsExistStowShow(ss) == true)
            {
                //执行修改
                if (gss.Update_StowShow(ss) == true)
                    return true;
            }
            else
            {
                //执行增加
                if (gss.Insert_StowShow(ss) == true)
                    return true;
            }
            // Only a failed update or insert lands here.
            return false;
        }


        /// <summary>
        /// 查询展示收藏
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet Select_StowShow(string user_ID)
        {
            gq_StowShowDao gss = new gq_StowShowDao();
            return gss.Select_StowShow(user_ID);
        }
    }
}
