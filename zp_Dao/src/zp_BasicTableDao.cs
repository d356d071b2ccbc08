/*
 * Looks up the region tables zp_City, zp_Province, zp_Area and zp_County through DbHelperSQL.
 * DataSet methods return one table named after the queried table. The name lookups use GetSingle
 * and turn the single value into a string. GetList and GetListForProvince let the caller choose
 * both the column list and the table.
 */
using System;
using System.Data;
using Microsoft.Data.Sqlite;

namespace zp_Dao
{
    /// <summary>
    /// 地区表（省、市、区、县）的数据访问类。A city, district or county row keeps its parent's ID
    /// in father_ID.
    /// </summary>
    public class zp_BasicTableDao
    {
        /// <summary>
        /// 返回某省份下的城市
        /// </summary>
        /// <param name="ProvinceID">省ID</param>
        public DataSet GetCity(string ProvinceID)
        {
            // Cities come out in city_ID order, so the same province always lists its cities in
            // the same sequence.
            return DbHelperSQL.Query("select * from zp_City where father_ID=@ProvinceID order by city_ID", "zp_City", new SqliteParameter("@ProvinceID", ProvinceID));
        }

        /// <summary>
        /// 选取数据表中的特定字段
        /// </summary>
        /// <param name="TableZiDuan">字段列表</param>
        /// <param name="TableNme">数据表名称</param>
        public DataSet GetList(string TableZiDuan, string TableNme)
        {
            // TableZiDuan and TableNme are pasted into the SQL text, so they must be a valid
            // column list and table name, for example "*" and "zp_City". TableNme also becomes the
            // name of the returned table.
            return DbHelperSQL.Query("select " + TableZiDuan + " from " + TableNme, TableNme);
        }

        /// <summary>
        /// 选取数据表中父ID为 ProvinceID 的记录的特定字段
        /// </summary>
        public DataSet GetListForProvince(string TableZiDuan, string TableNme, int ProvinceID)
        {
            // Only the parent ID is bound as a parameter. The chosen table must have a father_ID
            // column, or the query fails.
            return DbHelperSQL.Query("select " + TableZiDuan + " from " + TableNme + " where father_ID=@ProvinceID", TableNme, new SqliteParameter("@ProvinceID", ProvinceID));
        }

        /// <summary>
        /// 根据城市ID查询其对应的父ID；没有该城市时返回空串
        /// </summary>
        public string GetFatherID(string cityid)
        {
            // Convert.ToString turns a null or DBNull result into an empty string, which is how a
            // missing city yields "". The same holds for the three name lookups below.
            return Convert.ToString(DbHelperSQL.GetSingle("select father_ID from zp_City where city_ID=@cityid", new SqliteParameter("@cityid", cityid)));
        }

        /// <summary>
        /// 根据城市代码，即城市ID，返回城市记录集
        /// </summary>
        public DataSet GetCityByCityCode(int p)
        {
            return DbHelperSQL.Query("select * from zp_City where city_ID=@p", "zp_City", new SqliteParameter("@p", p));
        }

        /// <summary>
        /// 根据省份代码，即省份ID，查找省份名称；没有时返回空串
        /// </summary>
        public string GetProvinceByProCode(string p)
        {
            return Convert.ToString(DbHelperSQL.GetSingle("select province_Name from zp_Province where province_ID=@p", new SqliteParameter("@p", p)));
        }

        /// <summary>
        /// 根据区ID返回区名；没有时返回空串
        /// </summary>
        public string GetQuaName(int p)
        {
            return Convert.ToString(DbHelperSQL.GetSingle("select area_Name from zp_Area where area_ID=@p", new SqliteParameter("@p", p)));
        }

        /// <summary>
        /// 根据县ID返回县名；没有时返回空串
        /// </summary>
        public string GetConName(int p)
        {
            return Convert.ToString(DbHelperSQL.GetSingle("select county_Name from zp_County where county_ID=@p", new SqliteParameter("@p", p)));
        }
    }
}
