using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 职位收藏表 zp_JobStow 的数据访问类。A saved posting is known by its user_ID and rel_ID: the
    /// Biz updates without a Js_ID.
    /// </summary>
    public class zp_JobStowDao
    {
        /// <summary>
        /// 删除 js_ID 所指的收藏记录。The row is selected by js_ID; the entity is not read.
        /// </summary>
        public bool Delete_JobStow(zp_JobStow jobstow, string js_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from zp_JobStow where js_ID=@js_ID", new SqliteParameter("@js_ID", js_ID)) > 0;
        }

        /// <summary>
        /// 判断该用户是否已收藏该职位
        /// </summary>
        public bool IsExistJobStow(zp_JobStow jobstow)
        {
            return DbHelperSQL.Exists("select count(*) from zp_JobStow where user_ID=@User_ID and rel_ID=@Rel_ID", DbHelperSQL.GetParameters(jobstow));
        }

        /// <summary>
        /// 把该用户对该职位的收藏时间更新为当前时间
        /// </summary>
        public bool Update_JobStow(zp_JobStow jobstow)
        {
            return DbHelperSQL.ExecuteSql("update zp_JobStow set js_StowTime=datetime('now','localtime') where user_ID=@User_ID and rel_ID=@Rel_ID",
                DbHelperSQL.GetParameters(jobstow)) > 0;
        }

        /// <summary>
        /// 添加一条职位收藏记录，收藏时间为当前时间
        /// </summary>
        public bool Insert_JobStow(zp_JobStow jobstow)
        {
            return DbHelperSQL.ExecuteSql("insert into zp_JobStow(user_ID,cuser_ID,rel_ID,js_StowTime) values(@User_ID,@Cuser_ID,@Rel_ID,datetime('now','localtime'))",
                DbHelperSQL.GetParameters(jobstow)) > 0;
        }

        /// <summary>
        /// 返回某用户的职位收藏记录集，连同职位名称与公司名称，最近的在前
        /// </summary>
        public DataSet GetJobStow(string user_ID)
        {
            string strSql = "select s.*,r.rel_Name,r.com_ID,c.com_Name from zp_JobStow s left join zp_ReleaseJob r on s.rel_ID=r.rel_ID"
                + " left join zp_Company c on r.com_ID=c.com_ID where s.user_ID=@user_ID order by s.js_StowTime desc,s.js_ID desc";
            return DbHelperSQL.Query(strSql, "zp_JobStow", new SqliteParameter("@user_ID", user_ID));
        }
    }
}
