/*
 * Reads and writes product rows in gq_IssueProduct, one parameterized SQLite statement per method
 * through DbHelperSQL. Writes return true when at least one row was affected. Reads return a
 * DataSet whose single table is named gq_IssueProduct. Insert and update take every value from a
 * gq_IssueProduct entity through DbHelperSQL.GetParameters, and the three list queries sort by
 * ip_ID descending.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 产品信息表 gq_IssueProduct 的数据访问类。Ip_FDate is stored as the caller gives it.
    /// </summary>
    public class gq_IssueProductDao
    {
        /// <summary>
        /// 增加产品信息
        /// </summary>
        public bool Insert_IssueProduct(gq_IssueProduct ip)
        {
            // ip_ID is not in the column list, so the database assigns it and the entity's own
            // Ip_ID is not written.
            string strSql = "insert into gq_IssueProduct(user_ID,com_ID,ip_Title,ip_Key,ip_Spec,ip_Brand,ip_Address,t_ID,sort_ID,ip_Content,ip_Photo,ip_Count,ip_Price,c_ID,ip_FDate)"
                + " values(@User_ID,@Com_ID,@Ip_Title,@Ip_Key,@Ip_Spec,@Ip_Brand,@Ip_Address,@T_ID,@Sort_ID,@Ip_Content,@Ip_Photo,@Ip_Count,@Ip_Price,@C_ID,@Ip_FDate)";
            // Every @-name in the statement must be among the parameters built from the entity,
            // because Microsoft.Data.Sqlite rejects a command that has an unbound parameter.
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(ip)) > 0;
        }

        /// <summary>
        /// 修改产品信息：除所属用户与企业外的各项
        /// </summary>
        public bool Update_IssueProduct(gq_IssueProduct ip)
        {
            // user_ID and com_ID are not in the set list, so an edit never moves a product to
            // another user or company. The row is found by @Ip_ID alone, and an ID that matches
            // nothing makes the method return false.
            string strSql = "update gq_IssueProduct set ip_Title=@Ip_Title,ip_Key=@Ip_Key,ip_Spec=@Ip_Spec,ip_Brand=@Ip_Brand,ip_Address=@Ip_Address,t_ID=@T_ID,sort_ID=@Sort_ID,"
                + "ip_Content=@Ip_Content,ip_Photo=@Ip_Photo,ip_Count=@Ip_Count,ip_Price=@Ip_Price,c_ID=@C_ID,ip_FDate=@Ip_FDate where ip_ID=@Ip_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(ip)) > 0;
        }

        /// <summary>
        /// 删除产品信息
        /// </summary>
        public bool Delete_IssueProductByID(string ip_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from gq_IssueProduct where ip_ID=@ip_ID", new SqliteParameter("@ip_ID", ip_ID)) > 0;
        }

        /// <summary>
        /// 查询指定的产品信息
        /// </summary>
        public DataSet Select_IssueProductByID(string ip_ID)
        {
            return DbHelperSQL.Query("select * from gq_IssueProduct where ip_ID=@ip_ID", "gq_IssueProduct", new SqliteParameter("@ip_ID", ip_ID));
        }

        /// <summary>
        /// 查询该用户所有的产品信息，新的在前
        /// </summary>
        public DataSet Select_SupplyDemand(string user_ID)
        {
            return DbHelperSQL.Query("select * from gq_IssueProduct where user_ID=@user_ID order by ip_ID desc", "gq_IssueProduct", new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 查询该公司下所有的产品，新的在前
        /// </summary>
        public DataSet Select_IssueProductByCID(string com_ID)
        {
            return DbHelperSQL.Query("select * from gq_IssueProduct where com_ID=@com_ID order by ip_ID desc", "gq_IssueProduct", new SqliteParameter("@com_ID", com_ID));
        }

        /// <summary>
        /// 按关键字查询产品：关键字 ip_Key 中含有 key 的产品，新的在前。The key is matched as plain
        /// text (no wildcards); an empty or null key matches every product.
        /// </summary>
        public DataSet Select_IssueProductByKey(string key)
        {
            // instr returns the 1-based position of the key, or 0 when it is absent, so "steel" in
            // ip_Key "stainless steel pipe" gives 11 and the row matches. ifnull turns a null key
            // into '', for which instr returns 1 on any non-null ip_Key. A row whose ip_Key is
            // null gives a null instr and never matches.
            return DbHelperSQL.Query("select * from gq_IssueProduct where instr(ip_Key,ifnull(@key,''))>0 order by ip_ID desc", "gq_IssueProduct", new SqliteParameter("@key", key));
        }
    }
}
