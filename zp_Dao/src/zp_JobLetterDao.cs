using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 求职信与职位模板表 zp_JobLetter 的数据访问类。A letter is changed or deleted only together
    /// with its owner: its Jl_ID and User_ID select the row.
    /// </summary>
    public class zp_JobLetterDao
    {
        /// <summary>
        /// 查找某用户的求职信与模板，最近的在前
        /// </summary>
        public DataSet GetJobLetter(string user_ID)
        {
            return DbHelperSQL.Query("select * from zp_JobLetter where user_ID=@user_ID order by jl_Time desc,jl_ID desc", "zp_JobLetter", new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 插入一条求职信或模板，时间为当前时间
        /// </summary>
        public bool Insert_JobLetter(zp_JobLetter jobletter)
        {
            return DbHelperSQL.ExecuteSql("insert into zp_JobLetter(user_ID,jl_Title,jl_Content,jl_Time) values(@User_ID,@Jl_Title,@Jl_Content,datetime('now','localtime'))",
                DbHelperSQL.GetParameters(jobletter)) > 0;
        }

        /// <summary>
        /// 根据实体的 User_ID 与 Jl_ID 查找模板；没有时返回 Jl_ID 为0的实体
        /// </summary>
        public zp_JobLetter GetJobLetterByID(zp_JobLetter jobletter)
        {
            return DbHelperSQL.GetModel<zp_JobLetter>("select * from zp_JobLetter where jl_ID=@Jl_ID and user_ID=@User_ID", DbHelperSQL.GetParameters(jobletter));
        }

        /// <summary>
        /// 修改模板的标题与内容，时间为当前时间
        /// </summary>
        public bool Update_JobLetter(zp_JobLetter jobletter)
        {
            return DbHelperSQL.ExecuteSql("update zp_JobLetter set jl_Title=@Jl_Title,jl_Content=@Jl_Content,jl_Time=datetime('now','localtime') where jl_ID=@Jl_ID and user_ID=@User_ID",
                DbHelperSQL.GetParameters(jobletter)) > 0;
        }

        /// <summary>
        /// 删除模板
        /// </summary>
        public bool Delete_JobLetter(zp_JobLetter jobletter)
        {
            return DbHelperSQL.ExecuteSql("delete from zp_JobLetter where jl_ID=@Jl_ID and user_ID=@User_ID", DbHelperSQL.GetParameters(jobletter)) > 0;
        }

        /// <summary>
        /// 根据模板ID查找模板；没有时返回 Jl_ID 为0的实体
        /// </summary>
        public zp_JobLetter GetJobLetterByJLID(string id)
        {
            return DbHelperSQL.GetModel<zp_JobLetter>("select * from zp_JobLetter where jl_ID=@id", new SqliteParameter("@id", id));
        }
    }
}
