using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_UserBiz 的摘要说明。
	/// </summary>
    public class zp_UserBiz {

        /// <summary>
        /// 用户注册过程，将注册新用户的资料添加到数据表里。
        /// </summary>
        /// <param name="user">添加的用户对象。</param>
        /// <returns>注册成功返回true, 否则返回false。</returns>
        public bool User_Register(zp_Model.zp_User user) {
            // The dao result is returned unchanged. User_Repeat is not called here, so a caller
            // who needs a unique name must check it first.
            zp_Dao.zp_UserDao UserDao=new zp_UserDao();
            return UserDao.User_Register(user);
        }


        /// <summary>
        /// 用户登入验证。
        /// </summary>
        /// <param name="user">登入的用户对象。</param>
        /// <returns>登入的用户对象。</returns>
        public zp_Model.zp_User User_Login(zp_Model.zp_User user) {
            // The dao decides what the returned user object holds when a login fails.
            zp_Dao.zp_UserDao UserDao = new zp_UserDao();
            return UserDao.User_Login(user);
        }


        /// <summary>
        /// 会员名重复验证。
        /// </summary>
        /// <param name="user">要验证会员名的用户对象。</param>
        /// <returns>验证结果。</returns>
        public bool User_Repeat(zp_Model.zp_User user) {
            // The dao decides whether true means the name is taken or free.
            zp_Dao.zp_UserDao UserDao =new zp_UserDao();
            return UserDao.User_Repeat(user);
        }

        /// <summary>
        /// 获取用户的注册信息
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <returns></returns>
        public zp_Model.zp_User GetUserAllInfo(string userID) {
            // The user is looked up by ID alone, and the entity comes straight from the dao.
            return new zp_Dao.zp_UserDao().GetUserAllInfo(userID);
        } 

        /// <summary>
        /// 刷新用户新简历数与简历数更新日期
        /// </summary>
        /// <param name="user_ID"></param>
        /// <returns></returns>
        public bool Update_ResumeNumAndTime(string user_ID) {
            return new zp_Dao.zp_UserDao().Update_ResumeNumAndTime(user_ID);
        }

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool User_UpdatePwd(zp_Model.zp_User user) {
            zp_Dao.zp_UserDao UserDao = new zp_UserDao();
            return UserDao.User_UpdatePwd(user);
        }

        /// <summary>
        /// 修改邮箱
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool User_UpdateEmail(zp_Model.zp_User user) {
            zp_Dao.zp_UserDao UserDao = new zp_UserDao();
            return UserDao.User_UpdateEmail(user);
        }

        /// <summary>
        /// 修改邮箱公开状态
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool User_UpdateEmailOpen(zp_Model.zp_User user) {
            zp_Dao.zp_UserDao UserDao = new zp_UserDao();
            return UserDao.User_UpdateEmailOpen(user);
        }


        /// <summary>
        /// 根据用户名查询用户类型
        /// </summary>
        /// <param name="user_Name">用户名</param>
        /// <returns>用户类型</returns>
        public int GetUserType(string user_Name) {
            // The int type code is passed through unchanged, and its meaning is defined outside
            // this layer.
            return new zp_UserDao().GetUserType(user_Name);
        }


      

    }
}
