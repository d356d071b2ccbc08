/*
 * Holds one record of a user ID, a photo path string and an int flag, each stored and returned
 * unchanged by its property.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_Photo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_Photo
    {
        public zp_Photo()
        { }
        #region Model
        private int p_ID;
        private int user_ID;
        private string p_UserPhotoPath;
        /// <summary>
        /// P_IsOpen is an int rather than a bool, so values other than 0 and 1 are accepted; the
        /// default is 0.
        /// </summary>
        private int p_IsOpen;
        public int P_ID
        {
            set { p_ID = value; }
            get { return p_ID; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public string P_UserPhotoPath
        {
            set { p_UserPhotoPath = value; }
            get { return p_UserPhotoPath; }
        }
        public int P_IsOpen
        {
            set { p_IsOpen = value; }
            get { return p_IsOpen; }
        }
        #endregion Model

    }
}
