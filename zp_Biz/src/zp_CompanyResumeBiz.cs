using System;
using zp_Model;
using zp_Dao;
using System.Data;
namespace zp_Biz
{
    /// <summary>
    /// zp_CompanyResumeBiz 的摘要说明
    /// </summary>
    public class zp_CompanyResumeBiz
    {
        /// <summary>
        /// 插入一条个人简历信息
        /// </summary>
        /// <param name="comres"></param>
        /// <returns></returns>
        public bool Insert_CompanyResume(zp_CompanyResume comres)
        {
            zp_CompanyResumeDao comresDao = new zp_CompanyResumeDao();
            // A saved copy (Cr_Stow 1) is added only once. If the data layer already finds one,
            // the call still returns true, so saving twice reports success without a second row.
            if (comres.Cr_Stow == 1)
            {                
                if (comresDao.IsExistStow1(comres).Cr_ID == 0)
                {
                    if (comresDao.Insert_CompanyResume(comres))
                        return true;
                }
                else
                    return true;
            }
            else
            {
                // A Cr_ID of 0 from the lookup means no earlier sent copy exists. Otherwise its ID
                // is copied into comres so the update below targets that row.
                zp_CompanyResume commodel = comresDao.IsExistStow0(comres);
                comres.Cr_ID = commodel.Cr_ID;
                if (commodel.Cr_ID == 0)
                {
                    if (comresDao.Insert_CompanyResume(comres))
                        return true;
                }
                else
                {
                    // An earlier send less than a day old counts as success and changes nothing.
                    // This is what blocks resending within a day.
                    if (CRTime(commodel.Cr_Time))
                        return true;
                    if (comresDao.Update_CompanyResume(comres))
                        return true;
                }
            }
            // False is reached only when the chosen data-layer insert or update returns false.
            return false;
        }
        /// <summary>
        /// 判断时间是否小于1天
        /// </summary>
        /// <param name="t">投递简历时间</param>
        /// <returns></returns>
        public bool CRTime(string t)
        {
            // DateTime.Parse uses the current culture and throws on a null or unreadable string.
            DateTime tt = DateTime.Parse(t);
            // Compares against the current time: a send 24 hours ago or more may be resent.
            DateTime ntime = DateTime.Now;
            TimeSpan ts = ntime - tt;
            if (ts.Days < 1)
                return true;
            return false;
        }
        /// <summary>
        /// 删除一条简历信息
        /// </summary>
        /// <param name="cr_ID"></param>
        /// <param name="cr_Stow"></param>
        /// <returns></returns>
        public bool Delete_CompanyResume(string cr_ID, int cr_Stow)
        {
            return new zp_CompanyResumeDao().Delete_CompanyResume(cr_ID, cr_Stow);
        }
        /// <summary>
        /// 验证当前id是否为企业的
        /// </summary>
        /// <param name="user_ID"></param>
        /// <param name="cr_ID"></param>
        /// <param name="comres"></param>
        /// <returns></returns>
        public bool ValidateCRID(string user_ID, string cr_ID, zp_CompanyResume comres)
        {
            return new zp_CompanyResumeDao().ValidateCRID(user_ID, cr_ID, comres);
        }
        /// <summary>
        ///查询某个企业下的简历
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet GetCompanyResume(string user_ID)
        {
            return new zp_CompanyResumeDao().GetCompanyResume(user_ID);
        }
        /// <summary>
        /// 查询某企业下的收藏简历
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public DataSet GetCompanyResumeStow(string user_ID)
        {
            return new zp_CompanyResumeDao().GetCompanyResumeStow(user_ID);
        }
    }
}
