/*
 * Keeps avatar rows in zp_Photo through DbHelperSQL, keyed by user_ID rather than p_ID. The
 * picture path and the public flag are changed by separate updates, so changing one never touches
 * the other. Writes return true when a row was affected.
 */
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 头像表 zp_Photo 的数据访问类：每个个人或企业用户一张头像。
    /// </summary>
    public class zp_PhotoDao
    {
        /// <summary>
        /// 根据用户ID查询该用户的头像对象；没有头像时返回P_ID为0的对象
        /// </summary>
        public zp_Photo GetPhoto(string user_ID)
        {
            return DbHelperSQL.GetModel<zp_Photo>("select * from zp_Photo where user_ID=@user_ID", new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 添加一个用户提交的头像
        /// </summary>
        public bool Insert_Photo(zp_Photo photo)
        {
            // p_ID is left for the database to assign; user_ID, path and flag come from the
            // entity.
            return DbHelperSQL.ExecuteSql("insert into zp_Photo(user_ID,p_UserPhotoPath,p_IsOpen) values(@User_ID,@P_UserPhotoPath,@P_IsOpen)", DbHelperSQL.GetParameters(photo)) > 0;
        }

        /// <summary>
        /// 更新该用户的头像图片
        /// </summary>
        public bool Update_Photo(zp_Photo photo)
        {
            return DbHelperSQL.ExecuteSql("update zp_Photo set p_UserPhotoPath=@P_UserPhotoPath where user_ID=@User_ID", DbHelperSQL.GetParameters(photo)) > 0;
        }

        /// <summary>
        /// 更新该用户是否公开头像
        /// </summary>
        public bool Update_PhotoIsOpen(zp_Photo photo)
        {
            return DbHelperSQL.ExecuteSql("update zp_Photo set p_IsOpen=@P_IsOpen where user_ID=@User_ID", DbHelperSQL.GetParameters(photo)) > 0;
        }

        /// <summary>
        /// 删除该用户的头像
        /// </summary>
        public bool Delete_Photo(string user_ID)
        {
            // Removes every zp_Photo row that has this user_ID.
            return DbHelperSQL.ExecuteSql("delete from zp_Photo where user_ID=@user_ID", new SqliteParameter("@user_ID", user_ID)) > 0;
        }
    }
}
