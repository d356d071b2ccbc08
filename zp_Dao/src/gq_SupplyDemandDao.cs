/*
 * Keeps supply and demand posts in gq_SupplyDemand, one parameterized SQLite statement per method
 * through DbHelperSQL. A gq_SupplyDemand entity feeds insert and update via
 * DbHelperSQL.GetParameters. Writes return true when a row changed, and reads return a DataSet
 * with one table named gq_SupplyDemand. Every list sorts by sd_ID descending.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 供需信息表 gq_SupplyDemand 的数据访问类。st_ID is the kind of post (gq_SupplyType):
    /// 1 供应 (supply), 2 求购 (demand). Sd_GDate and Sd_JDate are stored as the caller gives them.
    /// </summary>
    public class gq_SupplyDemandDao
    {
        /// <summary>
        /// 创建供需信息
        /// </summary>
        public bool Insert_SupplyDemand(gq_SupplyDemand sd)
        {
            // st_ID is written from the entity, so the caller decides whether the post is supply
            // or demand; sd_ID is assigned by the database.
            string strSql = "insert into gq_SupplyDemand(user_ID,com_ID,st_ID,sd_Title,sd_Brand,t_ID,sort_ID,sd_GDate,sd_JDate,sd_Key,sd_Content,sd_Photo,sd_Spec,sd_Count,sd_Price)"
                + " values(@User_ID,@Com_ID,@St_ID,@Sd_Title,@Sd_Brand,@T_ID,@Sort_ID,@Sd_GDate,@Sd_JDate,@Sd_Key,@Sd_Content,@Sd_Photo,@Sd_Spec,@Sd_Count,@Sd_Price)";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(sd)) > 0;
        }

        /// <summary>
        /// 更新供需信息：除所属用户与企业外的各项
        /// </summary>
        public bool Update_SupplyDemand(gq_SupplyDemand sd)
        {
            // st_ID is among the updated columns, so an edit can turn a supply post into a demand
            // post. user_ID and com_ID stay fixed.
            string strSql = "update gq_SupplyDemand set st_ID=@St_ID,sd_Title=@Sd_Title,sd_Brand=@Sd_Brand,t_ID=@T_ID,sort_ID=@Sort_ID,sd_GDate=@Sd_GDate,sd_JDate=@Sd_JDate,"
                + "sd_Key=@Sd_Key,sd_Content=@Sd_Content,sd_Photo=@Sd_Photo,sd_Spec=@Sd_Spec,sd_Count=@Sd_Count,sd_Price=@Sd_Price where sd_ID=@Sd_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(sd)) > 0;
        }

        /// <summary>
        /// 删除供需
        /// </summary>
        public bool Delete_SupplyDemandByID(string sd_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from gq_SupplyDemand where sd_ID=@sd_ID", new SqliteParameter("@sd_ID", sd_ID)) > 0;
        }

        /// <summary>
        /// 通过供需id查找供需信息
        /// </summary>
        public DataSet Select_SupplyDemandByID(string sd_ID)
        {
            return DbHelperSQL.Query("select * from gq_SupplyDemand where sd_ID=@sd_ID", "gq_SupplyDemand", new SqliteParameter("@sd_ID", sd_ID));
        }

        /// <summary>
        /// 查询某用户某类（供应或求购）的供需信息，新的在前
        /// </summary>
        public DataSet Select_SupplyDemand(string user_ID, string st_ID)
        {
            // Both filters must match. For example, user "12" with st_ID "2" returns only that
            // user's demand posts.
            return DbHelperSQL.Query("select * from gq_SupplyDemand where user_ID=@user_ID and st_ID=@st_ID order by sd_ID desc", "gq_SupplyDemand",
                new SqliteParameter("@user_ID", user_ID), new SqliteParameter("@st_ID", st_ID));
        }

        /// <summary>
        /// 通过企业ID查询供需信息，新的在前
        /// </summary>
        public DataSet Select_SupplyDemandByCID(string com_ID)
        {
            // Unlike Select_SupplyDemand, this list has no st_ID filter, so supply and demand
            // posts come back mixed in one table.
            return DbHelperSQL.Query("select * from gq_SupplyDemand where com_ID=@com_ID order by sd_ID desc", "gq_SupplyDemand", new SqliteParameter("@com_ID", com_ID));
        }
    }
}
