using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 推荐链接表 gq_Catena 的数据访问类。A user's link names are unique: IsExistName leaves
    /// out the link's own row, so an update that keeps its name goes through.
    /// </summary>
    public class gq_CatenaDao
    {
        /// <summary>
        /// 判断该用户是否已有同名的其他推荐链接
        /// </summary>
        /// <returns>已有返回true, 否则返回false。</returns>
        public bool IsExistName(gq_Catena c)
        {
            return DbHelperSQL.Exists("select count(*) from gq_Catena where user_ID=@User_ID and c_Name=@C_Name and c_ID<>@C_ID", DbHelperSQL.GetParameters(c));
        }

        /// <summary>
        /// 增加推荐链接
        /// </summary>
        public bool Insert_Catena(gq_Catena c)
        {
            return DbHelperSQL.ExecuteSql("insert into gq_Catena(user_ID,com_ID,c_Name) values(@User_ID,@Com_ID,@C_Name)", DbHelperSQL.GetParameters(c)) > 0;
        }

        /// <summary>
        /// 修改推荐链接的名称
        /// </summary>
        public bool Update_Catena(gq_Catena c)
        {
            return DbHelperSQL.ExecuteSql("update gq_Catena set c_Name=@C_Name where c_ID=@C_ID", DbHelperSQL.GetParameters(c)) > 0;
        }

        /// <summary>
        /// 删除推荐链接
        /// </summary>
        public bool Delete_Catena(string c_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from gq_Catena where c_ID=@c_ID", new SqliteParameter("@c_ID", c_ID)) > 0;
        }

        /// <summary>
        /// 查询该用户的推荐链接
        /// </summary>
        public DataSet Select_Catena(string user_ID)
        {
            return DbHelperSQL.Query("select * from gq_Catena where user_ID=@user_ID order by c_ID", "gq_Catena", new SqliteParameter("@user_ID", user_ID));
        }
    }
}
