using zp_Model;
using zp_Dao;
using System.Data;
namespace zp_Biz
{
/// <summary>
/// gq_SupplyDemandBiz 的摘要说明
/// </summary>
public class gq_SupplyDemandBiz
{
    /// <summary>
    /// 创建供需信息 SupplyDemand
    /// </summary>
    /// <param name="sd"></param>
    /// <returns></returns>
    public bool Insert_SupplyDemand(gq_SupplyDemand sd)
    {
        // Passed straight to the data layer. No field of sd is checked here before the insert.
        return new gq_SupplyDemandDao().Insert_SupplyDemand(sd);
    }

    /// <summary>
    /// 更新供需信息
    /// </summary>
    /// <param name="sd"></param>
    /// <returns></returns>
    public bool Update_SupplyDemand(gq_SupplyDemand sd)
    {
        return new gq_SupplyDemandDao().Update_SupplyDemand(sd);
    }

    /// <summary>
    /// 删除供需
    /// </summary>
    /// <param name="sd_ID"></param>
    /// <returns></returns>
    public bool Delete_SupplyDemandByID(string sd_ID)
    {
        // The ID stays a string here. Any parsing or missing-row handling belongs to the data
        // layer.
        return new gq_SupplyDemandDao().Delete_SupplyDemandByID(sd_ID);
    }

    /// <summary>
    /// 通过供需id查找供需信息
    /// </summary>
    /// <param name="sd_ID"></param>
    /// <returns></returns>
    public DataSet Select_SupplyDemandByID(string sd_ID)
    {
        return new gq_SupplyDemandDao().Select_SupplyDemandByID(sd_ID);
    }

    /// <summary>
    /// 通过企业用户id查询企业的供需信息
    /// </summary>
    /// <param name="user_ID"></param>
    /// <param name="st_ID"></param>
    /// <returns></returns>
    public DataSet Select_SupplyDemand(string user_ID, string st_ID)
    {
        // Filters by both the company user and st_ID. Both strings are passed unchanged.
        return new gq_SupplyDemandDao().Select_SupplyDemand(user_ID, st_ID);
    }


    /// <summary>
    /// 通过企业ID查询供需信息
    /// </summary>
    /// <param name="com_ID"></param>
    /// <returns></returns>
    public DataSet Select_SupplyDemandByCID(string com_ID)
    {
        // Looks up by company ID rather than by user ID, unlike Select_SupplyDemand above.
        return new gq_SupplyDemandDao().Select_SupplyDemandByCID(com_ID);
    }

    

}
}
