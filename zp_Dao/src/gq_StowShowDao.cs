using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 展示收藏表 gq_StowShow 的数据访问类。User_ID/Com_ID are the saver, User_SID/Com_SID
    /// and S_ID what was saved; ss_Date is set to the current time.
    /// </summary>
    public class gq_StowShowDao
    {
        /// <summary>
        /// 判断该用户是否已收藏该展示
        /// </summary>
        /// <returns>已收藏返回true, 否则返回false。</returns>
        public bool IsExistStowShow(gq_StowShow ss)
        {
            return DbHelperSQL.Exists("select count(*) from gq_StowShow where user_ID=@User_ID and s_ID=@S_ID", DbHelperSQL.GetParameters(ss));
        }

        /// <summary>
        /// 增加收藏展示，收藏时间为当前时间
        /// </summary>
        public bool Insert_StowShow(gq_StowShow ss)
        {
            string strSql = "insert into gq_StowShow(user_ID,com_ID,user_SID,com_SID,s_ID,ss_Date)"
                + " values(@User_ID,@Com_ID,@User_SID,@Com_SID,@S_ID,datetime('now','localtime'))";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(ss)) > 0;
        }

        /// <summary>
        /// 再次收藏：把该用户对该展示的收藏时间更新为当前时间
        /// </summary>
        public bool Update_StowShow(gq_StowShow ss)
        {
            string strSql = "update gq_StowShow set ss_Date=datetime('now','localtime') where user_ID=@User_ID and s_ID=@S_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(ss)) > 0;
        }

        /// <summary>
        /// 删除收藏展示
        /// </summary>
        public bool Delete_StowShow(string ss_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from gq_StowShow where ss_ID=@ss_ID", new SqliteParameter("@ss_ID", ss_ID)) > 0;
        }

        /// <summary>
        /// 查询展示收藏：收藏记录连同展示的名称、起止日期与地址，新收藏的在前。A saved showcase
        /// no longer in gq_Show is not listed.
        /// </summary>
        public DataSet Select_StowShow(string user_ID)
        {
            string strSql = "select s.*,w.s_Name,w.s_BDate,w.s_EDate,w.s_Address from gq_StowShow s join gq_Show w on s.s_ID=w.s_ID"
                + " where s.user_ID=@user_ID order by s.ss_Date desc,s.ss_ID desc";
            return DbHelperSQL.Query(strSql, "gq_StowShow", new SqliteParameter("@user_ID", user_ID));
        }
    }
}
