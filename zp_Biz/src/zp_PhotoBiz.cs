using zp_Model;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_PhotoBiz 的摘要说明。
	/// </summary>
    public class zp_PhotoBiz {

        /// <summary>
        /// 根据个人或企业ID查询该用户的头像对象。
        /// </summary>
        /// <param name="user_ID">个人或企业ID。</param>
        /// <returns>该用户的头像对象。</returns>
        public zp_Photo GetPhoto(string user_ID) {
            // The user ID can belong to a person or to a company, so one photo store serves both
            // kinds of user.
            zp_PhotoDao photodao = new zp_PhotoDao();
            return photodao.GetPhoto(user_ID);
        }


        /// <summary>
        /// 添加一个用户提交的头像。
        /// </summary>
        /// <param name="photo">添加的头像对象。</param>
        /// <returns>添加成功返回true, 否则返回false。</returns>
        public bool Insert_Photo(zp_Photo photo) {           
            // Nothing checks for an existing photo first. Callers choose between Insert_Photo and
            // Update_Photo themselves.
            zp_PhotoDao photodao = new zp_PhotoDao();
            return photodao.Insert_Photo(photo);
        }
      

        /// <summary>
        /// 更新该用户的头像图片。
        /// </summary>
        /// <param name="photo">要更新的头像对象。</param>
        /// <returns>更新成功返回true, 否则返回false。</returns>
        public bool Update_Photo(zp_Photo photo) {
            zp_PhotoDao photodao = new zp_PhotoDao();
            return photodao.Update_Photo(photo);
        }

        /// <summary>
        ///  更新该用户是否公开头照片。
        /// </summary>
        /// <param name="photo">要更新的头像对象。</param>
        /// <returns>更新成功返回true, 否则返回false。</returns>
        public bool Update_PhotoIsOpen(zp_Photo photo) {
            // This changes only the visibility flag. Update_Photo is the call that replaces the
            // image.
            zp_PhotoDao photodao = new zp_PhotoDao();
            return photodao.Update_PhotoIsOpen(photo);
        }

        /// <summary>
        /// 删除该用户的头像图片。
        /// </summary>
        /// <param name="user_ID">要删除的头像所属该用户的ID。</param>
        /// <returns>删除成功返回true, 否则返回false。</returns>
        public bool Delete_Photo(string user_ID) {
            zp_PhotoDao photodao = new zp_PhotoDao();
            return photodao.Delete_Photo(user_ID);
        }

    }
}
