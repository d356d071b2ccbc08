using zp_Dao;
using zp_Model;
using System.Data;
namespace zp_Biz
{
/// <summary>
/// gq_StowCompanyBiz 的摘要说明
/// </summary>
public class gq_StowCompanyBiz
{
    /// <summary>
    /// 取消收藏企业
    /// </summary>
    /// <param name="com_SID"></param>
    /// <returns></returns>
    public bool Delete_StowCompany(string com_SID)
    {
        return new gq_StowCompanyDao().Delete_StowCompany(com_SID);
    }

    /// <summary>
    /// 收藏企业
    /// </summary>
    /// <param name="sc"></param>
    /// <returns></returns>
    public bool Insert_StowCompany(gq_StowCompany sc)
    {
        gq_StowCompanyDao scDao = new gq_StowCompanyDao();
        // If the saved company already exists it is updated instead of inserted, so repeated saves
        // do not add duplicate rows.
        if (scDao.IsExistStowCompany(sc))
        {
            if (scDao.Update_StowCompany(sc))
                return true;
        }
        else
        {
            if (scDao.Insert_StowCompany(sc))
                return true;
        }
        // False is reached only when the chosen update or insert fails.
        return false;
    }

    /// <summary>
    /// 查询某个用户对应收藏的企业
    /// </summary>
    /// <param name="user_ID"></param>
    /// <returns></returns>
    public DataSet Select_StowCompany(string user_ID)
    {
        return new gq_StowCompanyDao().Select_StowCompany(user_ID);
    }
}
}
