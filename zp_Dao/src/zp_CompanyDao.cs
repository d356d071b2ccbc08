/*
 * Reads and writes company profiles in zp_Company through DbHelperSQL. Single-company reads come
 * back either as a zp_Company entity from GetModel or as a DataSet table named zp_Company. Writes
 * return true when a row was affected. com_Date is always set in SQL to the local time, both on
 * insert and through Update_ComDate, and the recommended list is sorted by it.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 企业资料表 zp_Company 的数据访问类。
    /// </summary>
    public class zp_CompanyDao
    {
        /// <summary>
        /// 将企业数据插入到数据表，修改时间为当前时间
        /// </summary>
        public bool Insert_Company(zp_Company company)
        {
            // com_Date comes from SQLite's datetime('now','localtime'), a fixed-width
            // year-month-day hour:minute:second text. Sorting it as text therefore follows time
            // order.
            string strSql = "insert into zp_Company(user_ID,com_Name,com_Address,com_Phone,com_People,com_Info,pro_ID,size_ID,com_URL,trade_ID,city_Code,com_Date)"
                + " values(@User_ID,@Com_Name,@Com_Address,@Com_Phone,@Com_People,@Com_Info,@Pro_ID,@Size_ID,@Com_URL,@Trade_ID,@City_Code,datetime('now','localtime'))";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(company)) > 0;
        }

        /// <summary>
        /// 根据企业对象的企业ID查询该企业的数据
        /// </summary>
        public zp_Company GetCompany(zp_Company company)
        {
            // Only the entity's Com_ID is used. Its other fields are ignored, and the stored row
            // is returned instead.
            return GetCompanyByComID(company.Com_ID.ToString());
        }

        /// <summary>
        /// 更新该企业ID的所有相关信息
        /// </summary>
        public bool Update_Company(zp_Company company)
        {
            // com_Date and user_ID are not in the set list, so an edit does not refresh the
            // modification time. Update_ComDate does that as a separate call.
            string strSql = "update zp_Company set com_Name=@Com_Name,com_Address=@Com_Address,com_Phone=@Com_Phone,com_People=@Com_People,"
                + "com_Info=@Com_Info,pro_ID=@Pro_ID,size_ID=@Size_ID,com_URL=@Com_URL,trade_ID=@Trade_ID,city_Code=@City_Code where com_ID=@Com_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(company)) > 0;
        }

        /// <summary>
        /// 根据企业ID返回企业实体；没有该企业时返回Com_ID为0的实体
        /// </summary>
        public zp_Company GetCompanyByComID(string com_ID)
        {
            return DbHelperSQL.GetModel<zp_Company>("select * from zp_Company where com_ID=@com_ID", new SqliteParameter("@com_ID", com_ID));
        }

        /// <summary>
        /// 根据企业ID获取公司数据记录集
        /// </summary>
        public DataSet GetCompanyDS(string com_ID)
        {
            return DbHelperSQL.Query("select * from zp_Company where com_ID=@com_ID", "zp_Company", new SqliteParameter("@com_ID", com_ID));
        }

        /// <summary>
        /// 修改企业最新一次修改时间为当前时间
        /// </summary>
        public bool Update_ComDate(int com_ID)
        {
            return DbHelperSQL.ExecuteSql("update zp_Company set com_Date=datetime('now','localtime') where com_ID=@com_ID", new SqliteParameter("@com_ID", com_ID)) > 0;
        }

        /// <summary>
        /// 公司推荐
        /// </summary>
        public bool RelTJ(string com_ID)
        {
            // Nothing in this class sets com_TJ back to another value, so a company stays in
            // GetTJ's list once set.
            return DbHelperSQL.ExecuteSql("update zp_Company set com_TJ=1 where com_ID=@com_ID", new SqliteParameter("@com_ID", com_ID)) > 0;
        }

        /// <summary>
        /// 返回被推荐的公司，最近修改的在前
        /// </summary>
        public DataSet GetTJ()
        {
            // com_ID descending breaks ties between companies whose com_Date falls in the same
            // second.
            return DbHelperSQL.Query("select * from zp_Company where com_TJ=1 order by com_Date desc,com_ID desc", "zp_Company");
        }

        /// <summary>
        /// 根据UserID查询企业信息；没有时返回Com_ID为0的实体
        /// </summary>
        public zp_Company GetCompanyByUserID(string user_ID)
        {
            return DbHelperSQL.GetModel<zp_Company>("select * from zp_Company where user_ID=@user_ID", new SqliteParameter("@user_ID", user_ID));
        }
    }
}
