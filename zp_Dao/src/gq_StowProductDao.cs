using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 产品收藏表 gq_StowProduct 的数据访问类。User_ID/Com_ID are the saver, User_SID/Com_SID
    /// and Ip_ID what was saved; sp_Date is set to the current time.
    /// </summary>
    public class gq_StowProductDao
    {
        /// <summary>
        /// 判断该用户是否已收藏该产品
        /// </summary>
        /// <returns>已收藏返回true, 否则返回false。</returns>
        public bool IsExistStowProduct(gq_StowProduct sp)
        {
            return DbHelperSQL.Exists("select count(*) from gq_StowProduct where user_ID=@User_ID and ip_ID=@Ip_ID", DbHelperSQL.GetParameters(sp));
        }

        /// <summary>
        /// 增加收藏产品，收藏时间为当前时间
        /// </summary>
        public bool Insert_StowProduct(gq_StowProduct sp)
        {
            string strSql = "insert into gq_StowProduct(user_ID,com_ID,user_SID,com_SID,ip_ID,sp_Date)"
                + " values(@User_ID,@Com_ID,@User_SID,@Com_SID,@Ip_ID,datetime('now','localtime'))";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(sp)) > 0;
        }

        /// <summary>
        /// 再次收藏：把该用户对该产品的收藏时间更新为当前时间
        /// </summary>
        public bool Update_StowProduct(gq_StowProduct sp)
        {
            string strSql = "update gq_StowProduct set sp_Date=datetime('now','localtime') where user_ID=@User_ID and ip_ID=@Ip_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(sp)) > 0;
        }

        /// <summary>
        /// 删除收藏产品
        /// </summary>
        public bool Delete_StowProduct(string sp_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from gq_StowProduct where sp_ID=@sp_ID", new SqliteParameter("@sp_ID", sp_ID)) > 0;
        }

        /// <summary>
        /// 查询产品收藏：收藏记录连同产品的标题、关键字、价格与图片，新收藏的在前。A saved
        /// product no longer in gq_IssueProduct is not listed.
        /// </summary>
        public DataSet Select_StowProduct(string user_ID)
        {
            string strSql = "select s.*,p.ip_Title,p.ip_Key,p.ip_Price,p.ip_Photo from gq_StowProduct s join gq_IssueProduct p on s.ip_ID=p.ip_ID"
                + " where s.user_ID=@user_ID order by s.sp_Date desc,s.sp_ID desc";
            return DbHelperSQL.Query(strSql, "gq_StowProduct", new SqliteParameter("@user_ID", user_ID));
        }
    }
}
