using System.Data;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_BasicTableBiz 的摘要说明。
	/// </summary>
	public class zp_BasicTableBiz
	{
        /// <summary>
        /// 返回要绑定 省市 对应下方的城市地址
        /// </summary>
        /// <param name="ProvinceID">省ID</param>
        /// <returns>DataSet</returns>
        public DataSet GetCity(string ProvinceID) {
            // The province ID is a string here, while GetListForProvince takes it as an int.
            return new zp_Dao.zp_BasicTableDao().GetCity(ProvinceID);
        }

		/// <param name="TableZiDuan">选取数据表中的特定字段</param>
		/// <param name="TableNme">数据表名称</param>
		/// <returns></returns>
        public DataSet GetList(string TableZiDuan, string TableNme) {
            // Both the field list and the table name are caller-supplied strings handed to the dao
            // unchanged.
            return new zp_Dao.zp_BasicTableDao().GetList(TableZiDuan,TableNme);
        }


        /// <summary>
        /// 得到数据表中的所有元素
        /// </summary>
        /// <param name="TableZiDuan"></param>
        /// <param name="TableNme"></param>
        /// <param name="ProvinceID"></param>
        /// <returns></returns>
        public DataSet GetListForProvince(string TableZiDuan, string TableNme, int ProvinceID) {
            return new zp_Dao.zp_BasicTableDao().GetListForProvince(TableZiDuan, TableNme, ProvinceID);
        }


		/// <summary>
		/// 根据具体的城市ID查询其对应的父ID
		/// </summary>
		/// <param name="cityid">某个指定的城市ID</param>
		/// <returns>它所对应的父亲ID</returns>
        public string GetFatherID(string cityid) {
            // The parent ID comes back as a string.
            return new zp_Dao.zp_BasicTableDao().GetFatherID(cityid);
        }


        /// <summary>
        /// 根据城市代码返回城市记录集
        /// </summary>
        /// <param name="p">城市代码</param>
        /// <returns>城市记录集</returns>
        public DataSet GetCityByCityCode(int p) {
            // The city code is an int here, while the province code in GetProvinceByProCode is a
            // string.
            return new zp_Dao.zp_BasicTableDao().GetCityByCityCode(p);
        }


        /// <summary>
        /// 根据省份代码查找省份名称
        /// </summary>
        /// <param name="p">省份代码</param>
        /// <returns>省份名称</returns>
        public string GetProvinceByProCode(string p) {
            return new zp_Dao.zp_BasicTableDao().GetProvinceByProCode(p);
        }
        /// <summary>
        /// 根据区ID返回区名
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public string GetQuaName(int p)
        {
            return new zp_BasicTableDao().GetQuaName(p);
        }
        /// <summary>
        /// 根据县ID返回县名
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public string GetConName(int p)
        {
            return new zp_BasicTableDao().GetConName(p);
        }
	}
}
