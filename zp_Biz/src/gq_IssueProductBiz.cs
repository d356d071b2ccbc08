/*
 * Passes supply-and-demand record operations straight through to gq_IssueProductDao: insert,
 * update, delete by ID, and queries by record ID, user ID, company ID or keyword. No method checks
 * or alters its arguments. Each creates a fresh DAO and returns its bool or DataSet unchanged, so
 * all validation and querying rest with the DAO.
 */
using zp_Model;
using zp_Dao;
using System.Data;

namespace zp_Biz
{
    public class gq_IssueProductBiz
    {
        /// <summary>
        /// 增加供需信息
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public bool Insert_IssueProduct(gq_IssueProduct ip)
        {
            // Success or failure comes only from the DAO insert; no duplicate check runs here,
            // unlike in the recommended-link and favourite classes.
            gq_IssueProductDao gid = new gq_IssueProductDao();
            return gid.Insert_IssueProduct(ip);
        }


        /// <summary>
        /// 修改供需信息
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public bool Update_IssueProduct(gq_IssueProduct ip)
        {
            gq_IssueProductDao gid = new gq_IssueProductDao();
            return gid.Update_IssueProduct(ip);
        }


        /// <summary>
        /// 删除供需信息
        /// </summary>
        /// <param name="ip_ID"></param>
        /// <returns></returns>
        public bool Delete_IssueProductByID(string ip_ID)
        {
            // The ID string is forwarded as given, with no parsing or range check here.
            gq_IssueProductDao gid = new gq_IssueProductDao();
            return gid.Delete_IssueProductByID(ip_ID);
        }


        /// <summary>
        /// 查询指定的供需信息
        /// </summary>
        /// <param name="ip_ID"></param>
        /// <returns></returns>
        public DataSet Select_IssueProductByID(string ip_ID)
        {
            gq_IssueProductDao gid = new gq_IssueProductDao();
            return gid.Select_IssueProductByID(ip_ID);
        }


        /// <summary>
        /// 查询该用户所有的供需信息
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet Select_SupplyDemand(string user_ID)
        {
            // Selects by owning user, while Select_IssueProductByCID below selects by company.
            gq_IssueProductDao gid = new gq_IssueProductDao();
            return gid.Select_SupplyDemand(user_ID);
        }


        /// <summary>
        /// 查询该公司下所有的产品
        /// </summary>
        /// <param name="com_ID"></param>
        /// <returns></returns>
        public DataSet Select_IssueProductByCID(string com_ID)
        {
            gq_IssueProductDao gid = new gq_IssueProductDao();
            return gid.Select_IssueProductByCID(com_ID);
        }

        public DataSet Select_IssueProductByKey(string key)
        {
            // The search key reaches Select_IssueProductByKey unchanged, with no trimming or
            // empty-string test.
            gq_IssueProductDao gid = new gq_IssueProductDao();
            return gid.Select_IssueProductByKey(key);
        }
    }
}
