/*
 * Manages favourites of supply-and-demand listings via gq_StowSupplyDao, using the same
 * update-or-insert rule on add as the product and showcase favourite classes.
 */
using zp_Model;
using zp_Dao;
using System.Data;

namespace zp_Biz
{
    public class gq_StowSupplyBiz
    {
        /// <summary>
        /// 删除收藏信息
        /// </summary>
        /// <param name="ss_ID"></param>
        /// <returns></returns>
        public bool Delete_StowSupply(string ss_ID)
        {
            gq_StowSupplyDao gss = new gq_StowSupplyDao();
            return gss.Delete_StowSupply(ss_ID);
        }


        /// <summary>
        /// 增加收藏信息
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        public bool Insert_StowSupply(gq_StowSupply ss)
        {
            gq_StowSupplyDao gss = new gq_StowSupplyDao();
            // When IsExistStowSupply reports the favourite as stored, it is updated; otherwise a
            // new one is inserted. Only one of the two writes runs per call.
            if (gss.IsExistStowSupply(ss) == true)
            {
                //执行修改
                if (gss.Update_StowSupply(ss) == true)
                    return true;
            }
            else
            {
                //执行增加
                if (gss.Insert_StowSupply(ss) == true)
                    return true;
            }
            // Reached when the chosen write reported false.
            return false;
        }


        /// <summary>
        /// 查询供需收藏
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet Select_StowSupply1(string user_ID)
        {
            gq_StowSupplyDao gss = new gq_StowSupplyDao();
            return gss.Select_StowSupply1(user_ID);
        }

        /// <summary>
        /// A second per-user favourites query; it and Select_StowSupply1 differ only in which DAO
        /// method they call.
        /// </summary>
        public DataSet Select_StowSupply2(string user_ID) {
            gq_StowSupplyDao gss = new gq_StowSupplyDao();
            return gss.Select_StowSupply2(user_ID);
        }
    }
}
