using zp_Dao;
using zp_Model;

namespace zp_Biz
{
/// <summary>
/// zp_UserBasicInfoBiz 的摘要说明
/// </summary>
public class zp_UserBasicInfoBiz
{
    /// <summary>
    /// 插入用户基本信息
    /// </summary>
    /// <param name="be"></param>
    /// <returns></returns>
    public bool Add_UserBasicInfo(zp_UserBasicInfo be)
    {
        zp_UserBasicInfoDao dao = new zp_UserBasicInfoDao();
        // Returns exactly the data layer's result. Any exception from it is not caught here.
        if (dao.Add_UserBasicInfo(be))
            return true;
        else
            return false;
    }

    /// <summary>
    /// 通过userid查询basicinfo
    /// </summary>
    /// <param name="userid"></param>
    /// <returns></returns>
    public zp_UserBasicInfo Select_UserBasicInfo(string userid)
    {
        return new zp_UserBasicInfoDao().Select_UserBasicInfo(userid);
    }
    /// <summary>
    /// 修改简历的时候更改basicinfo
    /// </summary>
    /// <param name="be"></param>
    /// <param name="resumeID"></param>
    /// <returns></returns>
    public bool UpDate_UserBasicInfo(zp_UserBasicInfo be, string resumeID)
    {
       // The basic info row is tied to the resume given by resumeID, and is updated when that
       // resume is edited.
       return new zp_UserBasicInfoDao().UpDate_UserBasicInfo(be,resumeID);
    }

    /// <summary>
    /// 通过民族主键ID在民族表查民族
    /// </summary>
    /// <param name="mz_ID"></param>
    /// <returns></returns>
    public string GetMinZuByID(int mz_ID)
    {
        // The lookup is by the integer key of the nationality table. What an unknown key returns
        // is decided by the data layer.
        return new zp_UserBasicInfoDao().GetMinZuByID(mz_ID);
    }

  
    /// <summary>
    /// 通过政治面貌主键ID在政治面貌表查找对应政治面貌
    /// </summary>
    /// <param name="pol_ID"></param>
    /// <returns></returns>
    public string GetPoliticalByID(int pol_ID)
    {
        // Same pattern as the nationality lookup, using the political status table's integer key.
        return new zp_UserBasicInfoDao().GetPoliticalByID(pol_ID);
    }

    


}
}
