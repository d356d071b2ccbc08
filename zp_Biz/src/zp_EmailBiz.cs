using System.Data;
using zp_Model;
using zp_Dao;
namespace zp_Biz
{
/// <summary>
///zp_EmailBiz 的摘要说明
/// </summary>
public class zp_EmailBiz
{
    /// <summary>
    /// 修改邮件订阅
    /// </summary>
    /// <param name="user_ID"></param>
    /// <param name="user_Sub"></param>
    /// <returns></returns>
    public bool Update_Email(string user_ID, string user_Sub)
    {
        zp_EmailDao ed = new zp_EmailDao();
        // Each call creates a new data-layer object, so nothing is kept between calls.
        return ed.Update_Email(user_ID, user_Sub);
    }


    /// <summary>
    /// 获取订阅状态
    /// </summary>
    /// <param name="newsub"></param>
    /// <param name="newemail"></param>
    /// <returns></returns>
    public string GetSub(string newsub, string newemail)
    {
        zp_EmailDao ed = new zp_EmailDao();
        // The subscription status string comes straight from the data layer, and nothing is
        // checked here.
        return ed.GetSub(newsub, newemail);
    
    }

 
    /// <summary>
    /// 修改email后是否发送
    /// </summary>
    /// <param name="newemail"></param>
    /// <param name="user_ID"></param>
    /// <returns></returns>
    public bool Update_HasSend(string newemail, string user_ID)
    {
        zp_EmailDao ed = new zp_EmailDao();
        // Records whether mail has been sent after the address changed. The new address and the
        // user ID are passed on unchanged.
        return ed.Update_HasSend(newemail, user_ID);
    }



    /// <summary>
    /// 通过id查询邮件信息
    /// </summary>
    /// <param name="user_ID"></param>
    /// <returns></returns>
    public DataSet GetEmail(string user_ID)
    {
        zp_EmailDao Ed = new zp_EmailDao();
        return Ed.GetEmail(user_ID);
    }

    


    /// <summary>
    /// 插入一条邮件信息
    /// </summary>
    /// <param name="email"></param>
    /// <returns></returns>
    public bool Insert_Email(zp_Email email)
    {
        zp_EmailDao ed = new zp_EmailDao();
        // The result is passed through as is. A failed insert surfaces only as false.
        if (ed.Insert_Email(email))
            return true;
        else
            return false;
    }

    /// <summary>
    /// 查找最上面一条邮件
    /// </summary>
    /// <returns></returns>
    public string Select_Top1Email()
    {
        // Which row counts as the top one is decided by the data layer's query order.
        return new zp_EmailDao().Select_Top1Email();
    }

    /// <summary>
    /// 后台管理查询邮件
    /// </summary>
    /// <returns></returns>
    public DataSet Select_Email()
    {
        return new zp_EmailDao().Select_Email();
    }

    /// <summary>
    /// 后台管理通过邮件id查询邮件
    /// </summary>
    /// <param name="eid"></param>
    /// <returns></returns>
    public zp_Email Select_EmailByID(string eid)
    {
        return new zp_EmailDao().Select_EmailByID(eid);
    }
}
}
