using System.Data;
using zp_Dao;
using zp_Model;

namespace zp_Biz
{
	/// <summary>
	/// zp_CompanyBiz 的摘要说明。
	/// </summary>
	public class zp_CompanyBiz {

        

        /// <summary>
        /// 将该企业ID的数据插入到数据表。
        /// </summary>
        /// <param name="company">要插入的企业对象。</param>
        /// <returns>插入成功返回true, 否则返回false。</returns>
        public bool Insert_Company(zp_Company company) {
            zp_CompanyDao Companydao = new zp_CompanyDao();
            return Companydao.Insert_Company(company);
        }

        /// <summary>
        /// 根据企业ID查询该企业ID的企业数据。
        /// </summary>
        /// <param name="company">要查询的企业对象。</param>
        /// <returns>返回查询的企业对象所有相关信息。</returns>
        public zp_Model.zp_Company GetCompany(zp_Company company) {
            zp_CompanyDao Companydao = new zp_CompanyDao();
            return Companydao.GetCompany(company);
        }

        /// <summary>
        /// 更新该企业ID所有相关的信息。
        /// </summary>
        /// <param name="company">要更新的企业对象</param>
        /// <returns>更新成功返回true, 否则返回false。</returns>
        public bool Update_Company(zp_Company company) {
            zp_CompanyDao Companydao = new zp_CompanyDao();
            return Companydao.Update_Company(company);
        }


        /// <summary>
        /// 根据企业ID返回企业实体
        /// </summary>
        /// <param name="com_ID">企业ID</param>
        /// <returns></returns>
        public zp_Company GetCompanyByComID(string com_ID) {
            zp_CompanyDao Companydao = new zp_CompanyDao();
            return Companydao.GetCompanyByComID(com_ID);           
        }



        /// <summary>
        /// 检查企业ID是否合法
        /// </summary>
        /// <param name="com_ID">企业ID</param>
        /// <returns>true-合法；false-不合法</returns>
        public bool IsExistComID(string com_ID) {
            // Existence is tested by loading the full company record through GetCompanyByComID.
            zp_CompanyDao Companydao = new zp_CompanyDao();
            zp_Company com = Companydao.GetCompanyByComID(com_ID);
            // This relies on the dao returning an object with Com_ID 0 when no company matches.
            // Any non-zero Com_ID counts as existing.
            if (com.Com_ID != 0) {
                return true;
            }
            else {
                return false;
            }
        }


        /// <summary>
        /// 获取公司数据
        /// </summary>
        /// <param name="com_ID"></param>
        /// <returns></returns>
        public DataSet GetCompanyDS(string com_ID) {
            // Same company as GetCompanyByComID, but returned as a DataSet instead of an entity.
            return new zp_Dao.zp_CompanyDao().GetCompanyDS(com_ID);
        }
        

        /// <summary>
        /// 修改企业最新一次修改时间
        /// </summary>
        /// <param name="com_ID"></param>
        /// <returns></returns>
        public bool Update_ComDate(int com_ID) {
            // This takes an int com_ID, while the other methods here take strings.
            return new zp_Dao.zp_CompanyDao().Update_ComDate(com_ID);
        }


        /// <summary>
        /// 公司推荐
        /// </summary>
        /// <param name="com_ID">公司ID</param>
        /// <returns>TRUE:成功  false:失败</returns>
        public bool RelTJ(string com_ID) {
            // The dao's bool is passed through unchanged. No existence check is made on com_ID
            // first.
            return new zp_CompanyDao().RelTJ(com_ID);
        }


        /// <summary>
        /// 返回公司推荐的结果集
        /// </summary>
        /// <returns>结果集</returns>
        public DataSet GetTJ() {
            return new zp_CompanyDao().GetTJ();
        }


        /// <summary>
        /// 根据UserID查询企业信息
        /// </summary>
        /// <param name="user_ID">UserID</param>
        /// <returns>企业实体</returns>
        public zp_Company GetCompanyByUserID(string user_ID) {
            // The lookup is by the owning user's ID rather than the company ID.
            return new zp_CompanyDao().GetCompanyByUserID(user_ID);
        }

    }
}
