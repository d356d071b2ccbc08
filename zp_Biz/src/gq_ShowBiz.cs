using zp_Model;
using zp_Dao;
using System.Data;

namespace zp_Biz
{
    /// <summary>
    /// Passes company showcase requests to gq_ShowDao, creating a new dao for every call.
    /// </summary>
    public class gq_ShowBiz
    {
        /// <summary>
        /// 增加企业展示
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool Insert_Show(gq_Show s)
        {
            gq_ShowDao gsd = new gq_ShowDao();
            // Nothing checks for a duplicate before insert, unlike gq_CatenaBiz.
            return gsd.Insert_Show(s);
        }


        /// <summary>
        /// 更新企业展示
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public bool Update_Show(gq_Show s)
        {
            gq_ShowDao gsd = new gq_ShowDao();
            return gsd.Update_Show(s);
        }


        /// <summary>
        /// 删除企业展示
        /// </summary>
        /// <param name="s_ID"></param>
        /// <returns></returns>
        public bool Delete_ShowByID(string s_ID)
        {
            gq_ShowDao gsd = new gq_ShowDao();
            // The record is deleted by its ID string alone.
            return gsd.Delete_ShowByID(s_ID);
        }


        /// <summary>
        /// 查询指定编号的企业展示
        /// </summary>
        /// <param name="s_ID"></param>
        /// <returns></returns>
        public DataSet Select_ShowByID(string s_ID)
        {
            gq_ShowDao gsd = new gq_ShowDao();
            return gsd.Select_ShowByID(s_ID);
        }


        /// <summary>
        /// 查询该用户所有的企业展示
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet Select_Show(string user_ID)
        {
            gq_ShowDao gsd = new gq_ShowDao();
            // This lists by user ID, while Select_ShowByCID lists by company ID.
            return gsd.Select_Show(user_ID);
        }


        /// <summary>
        /// 查询该公司下所有的展示
        /// </summary>
        /// <param name="com_ID"></param>
        /// <returns></returns>
        public DataSet Select_ShowByCID(string com_ID)
        {
            gq_ShowDao gsd = new gq_ShowDao();
            return gsd.Select_ShowByCID(com_ID);
        }
    }
}
