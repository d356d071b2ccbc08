using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 职位申请表 zp_JobApply 的数据访问类。user_ID is the job seeker, cuser_ID the company user,
    /// rel_ID the posting applied for.
    /// </summary>
    public class zp_JobApplyDao
    {
        /// <summary>
        /// 删除 ja_ID 所指的申请记录。The row is selected by ja_ID; the entity is not read.
        /// </summary>
        public bool Delete_JobApply(zp_JobApply jobapply, string ja_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from zp_JobApply where ja_ID=@ja_ID", new SqliteParameter("@ja_ID", ja_ID)) > 0;
        }

        /// <summary>
        /// 判断该用户是否已申请过该职位：返回已有记录的ID，没有时返回0。When found, the stored
        /// application time is filled into jobapply.Ja_ApplyTime, since the Biz tests it next.
        /// </summary>
        public int IsExistJobApply(zp_JobApply jobapply)
        {
            zp_JobApply stored = DbHelperSQL.GetModel<zp_JobApply>("select * from zp_JobApply where user_ID=@User_ID and rel_ID=@Rel_ID order by ja_ID desc limit 1",
                DbHelperSQL.GetParameters(jobapply));
            if (stored.Ja_ID != 0)
            {
                jobapply.Ja_ApplyTime = stored.Ja_ApplyTime;
            }
            return stored.Ja_ID;
        }

        /// <summary>
        /// 添加一条申请记录，申请时间为当前时间
        /// </summary>
        public bool Insert_JobApply(zp_JobApply jobapply)
        {
            return DbHelperSQL.ExecuteSql("insert into zp_JobApply(user_ID,cuser_ID,rel_ID,ja_ApplyTime) values(@User_ID,@Cuser_ID,@Rel_ID,datetime('now','localtime'))",
                DbHelperSQL.GetParameters(jobapply)) > 0;
        }

        /// <summary>
        /// 把 Ja_ID 所指的申请记录的申请时间更新为当前时间
        /// </summary>
        public bool Update_JobApply(zp_JobApply jobapply)
        {
            return DbHelperSQL.ExecuteSql("update zp_JobApply set ja_ApplyTime=datetime('now','localtime') where ja_ID=@Ja_ID", DbHelperSQL.GetParameters(jobapply)) > 0;
        }

        /// <summary>
        /// 返回某求职者的申请记录集，连同职位名称与公司名称，最近的在前
        /// </summary>
        public DataSet GetJobApply(string user_ID)
        {
            string strSql = "select a.*,r.rel_Name,r.com_ID,c.com_Name from zp_JobApply a left join zp_ReleaseJob r on a.rel_ID=r.rel_ID"
                + " left join zp_Company c on r.com_ID=c.com_ID where a.user_ID=@user_ID order by a.ja_ApplyTime desc,a.ja_ID desc";
            return DbHelperSQL.Query(strSql, "zp_JobApply", new SqliteParameter("@user_ID", user_ID));
        }
    }
}
