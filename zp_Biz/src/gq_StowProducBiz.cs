/*
 * Manages product favourites through gq_StowProductDao, turning an add request into either an
 * insert or an update depending on whether the favourite is already stored.
 */
using zp_Model;
using zp_Dao;
using System.Data;

namespace zp_Biz
{
    public class gq_StowProducBiz
    {
        /// <summary>
        /// 删除收藏产品
        /// </summary>
        /// <param name="sp_ID"></param>
        /// <returns></returns>
        public bool Delete_StowProduct(string sp_ID)
        {
            gq_StowProductDao gsd = new gq_StowProductDao();
            return gsd.Delete_StowProduct(sp_ID);
        }


        /// <summary>
        /// 增加收藏产品
        /// </summary>
        /// <param name="sp">收藏产品的实体</param>
        /// <returns></returns>
        public bool Insert_StowProduct(gq_StowProduct sp)
        {
            gq_StowProductDao gsd = new gq_StowProductDao();
            // IsExistStowProduct decides the branch: an existing favourite is updated in place
            // rather than added again, and a new one is inserted.
            if (gsd.IsExistStowProduct(sp) == true)
            {
                //执行修改
                if (gsd.Update_StowProduct(sp) == true)
                    return true;
            }
            else
            {
                //执行增加
                if (gsd.Insert_StowProduct(sp) == true)
                    return true;
            }
            // Reached only when the chosen update or insert reports false.
            return false;
        }


        /// <summary>
        /// 查询产品收藏
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet Select_StowProduct(string user_ID)
        {
            // Returns the DAO's DataSet for user_ID as is.
            gq_StowProductDao gsd = new gq_StowProductDao();
            return gsd.Select_StowProduct(user_ID);
        }
    }
}
