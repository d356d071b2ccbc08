/*
 * Holds one account record as a plain object; each property stores and returns its field with no
 * checks or conversions. User_IsOpen and User_Type are unrestricted ints, and User_RegistTime and
 * User_LastLoginTime are strings, so this class enforces no format or order for them.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_User:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_User
    {
        /// <summary>
        /// A new instance has every int at 0 and every string at null.
        /// </summary>
        public zp_User()
        { }
        #region Model
        private int user_ID;
        private string user_Email;
        private int user_IsOpen;
        private string user_Name;
        private string user_Pwd;
        private int user_Type;
        private string user_RegistTime;
        private string user_LastLoginTime;
        /// <summary>
        /// User_LoginNum is a plain int with no increment helper, so a count of 4 becomes 5 only
        /// after the caller reads it, adds one and assigns the result.
        /// </summary>
        private int user_LoginNum;
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public string User_Email
        {
            set { user_Email = value; }
            get { return user_Email; }
        }
        public int User_IsOpen
        {
            set { user_IsOpen = value; }
            get { return user_IsOpen; }
        }
        public string User_Name
        {
            set { user_Name = value; }
            get { return user_Name; }
        }
        public string User_Pwd
        {
            set { user_Pwd = value; }
            get { return user_Pwd; }
        }
        public int User_Type
        {
            set { user_Type = value; }
            get { return user_Type; }
        }
        public string User_RegistTime
        {
            set { user_RegistTime = value; }
            get { return user_RegistTime; }
        }
        public string User_LastLoginTime
        {
            set { user_LastLoginTime = value; }
            get { return user_LastLoginTime; }
        }
        public int User_LoginNum
        {
            set { user_LoginNum = value; }
            get { return user_LoginNum; }
        }
        #endregion Model

    }
}
