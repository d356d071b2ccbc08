using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 企业收藏表 gq_StowCompany 的数据访问类。User_ID/Com_ID are the saver, User_SID/Com_SID
    /// the saved company (zp_Company.com_ID); sc_Date is set to the current time.
    /// </summary>
    public class gq_StowCompanyDao
    {
        /// <summary>
        /// 判断该用户是否已收藏该企业
        /// </summary>
        /// <returns>已收藏返回true, 否则返回false。</returns>
        public bool IsExistStowCompany(gq_StowCompany sc)
        {
            return DbHelperSQL.Exists("select count(*) from gq_StowCompany where user_ID=@User_ID and com_SID=@Com_SID", DbHelperSQL.GetParameters(sc));
        }

        /// <summary>
        /// 收藏企业，收藏时间为当前时间
        /// </summary>
        public bool Insert_StowCompany(gq_StowCompany sc)
        {
            string strSql = "insert into gq_StowCompany(user_ID,com_ID,user_SID,com_SID,sc_Date)"
                + " values(@User_ID,@Com_ID,@User_SID,@Com_SID,datetime('now','localtime'))";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(sc)) > 0;
        }

        /// <summary>
        /// 再次收藏：把该用户对该企业的收藏时间更新为当前时间
        /// </summary>
        public bool Update_StowCompany(gq_StowCompany sc)
        {
            string strSql = "update gq_StowCompany set sc_Date=datetime('now','localtime') where user_ID=@User_ID and com_SID=@Com_SID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(sc)) > 0;
        }

        /// <summary>
        /// 取消收藏企业
        /// </summary>
        /// <param name="sc_ID">收藏记录ID</param>
        public bool Delete_StowCompany(string sc_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from gq_StowCompany where sc_ID=@sc_ID", new SqliteParameter("@sc_ID", sc_ID)) > 0;
        }

        /// <summary>
        /// 查询某个用户收藏的企业：收藏记录连同企业名称 com_Name，新收藏的在前。A saved company
        /// no longer in zp_Company is not listed.
        /// </summary>
        public DataSet Select_StowCompany(string user_ID)
        {
            string strSql = "select s.*,c.com_Name from gq_StowCompany s join zp_Company c on s.com_SID=c.com_ID"
                + " where s.user_ID=@user_ID order by s.sc_Date desc,s.sc_ID desc";
            return DbHelperSQL.Query(strSql, "gq_StowCompany", new SqliteParameter("@user_ID", user_ID));
        }
    }
}
