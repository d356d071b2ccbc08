using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 供需收藏表 gq_StowSupply 的数据访问类。User_ID/Com_ID are the saver, User_SID/Com_SID
    /// and Sd_ID what was saved; ss_Date is set to the current time. The saved posts are split
    /// by the post's gq_SupplyDemand.st_ID: Select_StowSupply1 lists the supply posts (st_ID 1,
    /// 供应) and Select_StowSupply2 the demand posts (st_ID 2, 求购).
    /// </summary>
    public class gq_StowSupplyDao
    {
        /// <summary>
        /// 判断该用户是否已收藏该供需信息
        /// </summary>
        /// <returns>已收藏返回true, 否则返回false。</returns>
        public bool IsExistStowSupply(gq_StowSupply ss)
        {
            return DbHelperSQL.Exists("select count(*) from gq_StowSupply where user_ID=@User_ID and sd_ID=@Sd_ID", DbHelperSQL.GetParameters(ss));
        }

        /// <summary>
        /// 增加收藏信息，收藏时间为当前时间
        /// </summary>
        public bool Insert_StowSupply(gq_StowSupply ss)
        {
            string strSql = "insert into gq_StowSupply(user_ID,com_ID,user_SID,com_SID,sd_ID,ss_Date)"
                + " values(@User_ID,@Com_ID,@User_SID,@Com_SID,@Sd_ID,datetime('now','localtime'))";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(ss)) > 0;
        }

        /// <summary>
        /// 再次收藏：把该用户对该供需信息的收藏时间更新为当前时间
        /// </summary>
        public bool Update_StowSupply(gq_StowSupply ss)
        {
            string strSql = "update gq_StowSupply set ss_Date=datetime('now','localtime') where user_ID=@User_ID and sd_ID=@Sd_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(ss)) > 0;
        }

        /// <summary>
        /// 删除收藏信息
        /// </summary>
        public bool Delete_StowSupply(string ss_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from gq_StowSupply where ss_ID=@ss_ID", new SqliteParameter("@ss_ID", ss_ID)) > 0;
        }

        /// <summary>
        /// 查询收藏的供应信息（st_ID 为1）：收藏记录连同供需的类别、标题、关键字与价格，新收藏的在前。
        /// A saved post no longer in gq_SupplyDemand is not listed.
        /// </summary>
        public DataSet Select_StowSupply1(string user_ID)
        {
            return Select_StowSupply(user_ID, 1);
        }

        /// <summary>
        /// 查询收藏的求购信息（st_ID 为2）：收藏记录连同供需的类别、标题、关键字与价格，新收藏的在前。
        /// A saved post no longer in gq_SupplyDemand is not listed.
        /// </summary>
        public DataSet Select_StowSupply2(string user_ID)
        {
            return Select_StowSupply(user_ID, 2);
        }

        /// <summary>
        /// 查询收藏的类别为 st_ID 的供需信息：收藏记录连同供需的类别、标题、关键字与价格，新收藏的在前
        /// </summary>
        private DataSet Select_StowSupply(string user_ID, int st_ID)
        {
            string strSql = "select s.*,d.st_ID,d.sd_Title,d.sd_Key,d.sd_Price from gq_StowSupply s join gq_SupplyDemand d on s.sd_ID=d.sd_ID"
                + " where s.user_ID=@user_ID and d.st_ID=@st_ID order by s.ss_Date desc,s.ss_ID desc";
            return DbHelperSQL.Query(strSql, "gq_StowSupply", new SqliteParameter("@user_ID", user_ID), new SqliteParameter("@st_ID", st_ID));
        }
    }
}
