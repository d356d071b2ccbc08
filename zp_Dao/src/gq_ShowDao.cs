/*
 * Stores and reads exhibition entries in gq_Show, one parameterized SQLite statement per method
 * through DbHelperSQL. Insert and update take their values from a gq_Show entity via
 * DbHelperSQL.GetParameters. Writes return true when a row was affected, and reads return a
 * DataSet whose table is named gq_Show. The user and company lists sort by s_ID descending, so
 * larger IDs come first.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 企业展示表 gq_Show 的数据访问类。S_BDate, S_EDate and S_Date are stored as the caller
    /// gives them.
    /// </summary>
    public class gq_ShowDao
    {
        /// <summary>
        /// 增加企业展示
        /// </summary>
        public bool Insert_Show(gq_Show s)
        {
            // s_ID is left for the database to assign. The 23 columns and 23 values pair up by
            // position, so a new column has to be added to both lists at the same place.
            string strSql = "insert into gq_Show(user_ID,com_ID,s_Name,s_BDate,s_EDate,s_Exhibition,s_ZUnit,s_CUnit,s_Content,s_Area,s_Money,s_People,s_Company,"
                + "province_ID,city_ID,s_Address,s_Code,s_Phone,s_Fax,s_Tel,s_Email,s_URL,s_Date)"
                + " values(@User_ID,@Com_ID,@S_Name,@S_BDate,@S_EDate,@S_Exhibition,@S_ZUnit,@S_CUnit,@S_Content,@S_Area,@S_Money,@S_People,@S_Company,"
                + "@Province_ID,@City_ID,@S_Address,@S_Code,@S_Phone,@S_Fax,@S_Tel,@S_Email,@S_URL,@S_Date)";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(s)) > 0;
        }

        /// <summary>
        /// 更新企业展示：除所属用户与企业外的各项
        /// </summary>
        public bool Update_Show(gq_Show s)
        {
            // Every column except user_ID and com_ID takes the entity's value, including
            // province_ID and city_ID. The entity must therefore carry the full current set of
            // values, not just the changed ones.
            string strSql = "update gq_Show set s_Name=@S_Name,s_BDate=@S_BDate,s_EDate=@S_EDate,s_Exhibition=@S_Exhibition,s_ZUnit=@S_ZUnit,s_CUnit=@S_CUnit,"
                + "s_Content=@S_Content,s_Area=@S_Area,s_Money=@S_Money,s_People=@S_People,s_Company=@S_Company,province_ID=@Province_ID,city_ID=@City_ID,"
                + "s_Address=@S_Address,s_Code=@S_Code,s_Phone=@S_Phone,s_Fax=@S_Fax,s_Tel=@S_Tel,s_Email=@S_Email,s_URL=@S_URL,s_Date=@S_Date where s_ID=@S_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(s)) > 0;
        }

        /// <summary>
        /// 删除企业展示
        /// </summary>
        public bool Delete_ShowByID(string s_ID)
        {
            // Returns false when no row has that s_ID, so a repeated delete reports false.
            return DbHelperSQL.ExecuteSql("delete from gq_Show where s_ID=@s_ID", new SqliteParameter("@s_ID", s_ID)) > 0;
        }

        /// <summary>
        /// 查询指定编号的企业展示
        /// </summary>
        public DataSet Select_ShowByID(string s_ID)
        {
            return DbHelperSQL.Query("select * from gq_Show where s_ID=@s_ID", "gq_Show", new SqliteParameter("@s_ID", s_ID));
        }

        /// <summary>
        /// 查询该用户所有的企业展示，新的在前
        /// </summary>
        public DataSet Select_Show(string user_ID)
        {
            return DbHelperSQL.Query("select * from gq_Show where user_ID=@user_ID order by s_ID desc", "gq_Show", new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 查询该公司下所有的展示，新的在前
        /// </summary>
        public DataSet Select_ShowByCID(string com_ID)
        {
            return DbHelperSQL.Query("select * from gq_Show where com_ID=@com_ID order by s_ID desc", "gq_Show", new SqliteParameter("@com_ID", com_ID));
        }
    }
}
