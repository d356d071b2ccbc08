using zp_Model;
using zp_Dao;
using System.Data;
namespace zp_Biz
{
/// <summary>
/// zp_JobLetterBiz 的摘要说明
/// </summary>
public class zp_JobLetterBiz
{
    /// <summary>
    /// 查找企业相关的模板
    /// </summary>
    /// <param name="user_ID"></param>
    /// <returns></returns>
    public DataSet GetJobLetter(string user_ID)
    {
        return new zp_JobLetterDao().GetJobLetter(user_ID);
    }

    /// <summary>
    /// 插入一条职位模板
    /// </summary>
    /// <param name="jobletter"></param>
    /// <returns></returns>
    public bool Insert_JobLetter(zp_JobLetter jobletter)
    {
        return new zp_JobLetterDao().Insert_JobLetter(jobletter);
    }
    /// <summary>
    /// 根据userid pos_ID查找模板
    /// </summary>
    /// <param name="jobletter"></param>
    /// <returns></returns>
    public zp_JobLetter GetJobLetterByID(zp_JobLetter jobletter)
    {
        // Looks up by the user and position fields of the passed model. The model is only used as
        // a key holder.
        return new zp_JobLetterDao().GetJobLetterByID(jobletter);
    }

    /// <summary>
    /// 修改模板
    /// </summary>
    /// <param name="jobletter"></param>
    /// <returns></returns>
    public bool Update_JobLetter(zp_JobLetter jobletter)
    {
        // The whole model goes to the data layer. Which fields locate the row is decided there.
        return new zp_JobLetterDao().Update_JobLetter(jobletter);
    }

    /// <summary>
    /// 删除模板
    /// </summary>
    /// <param name="jobletter"></param>
    /// <returns></returns>
    public bool Delete_JobLetter(zp_JobLetter jobletter)
    {
        // Deletion is driven by the passed model's fields, not by a single ID.
        return new zp_JobLetterDao().Delete_JobLetter(jobletter);
    }

    /// <summary>
    /// 根据jlid查找模板
    /// </summary>
    /// <returns></returns>
    public zp_JobLetter GetJobLetterByJLID(string id)
    {
        // Unlike GetJobLetterByID, this looks up by the template's own ID string.
        return new zp_JobLetterDao().GetJobLetterByJLID(id);
    }

}
}
