/*
 * Holds one record of five int IDs and a date string as a plain object; each property stores its
 * value and returns it unchanged. S_ID shares its name and type with the key of gq_Show, but only
 * the number is kept here, and nothing checks that it refers to an existing show.
 */
namespace zp_Model
{
    /// <summary>
    /// gq_StowShow:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class gq_StowShow
    {
        public gq_StowShow()
        { }
        #region Model
        private int ss_ID;
        private int user_ID;
        private int com_ID;
        private int user_SID;
        private int com_SID;
        private int s_ID;
        /// <summary>
        /// Ss_Date is plain text, so any format or null is accepted.
        /// </summary>
        private string ss_Date;
        public int Ss_ID
        {
            set { ss_ID = value; }
            get { return ss_ID; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public int Com_ID
        {
            set { com_ID = value; }
            get { return com_ID; }
        }
        public int User_SID
        {
            set { user_SID = value; }
            get { return user_SID; }
        }
        public int Com_SID
        {
            set { com_SID = value; }
            get { return com_SID; }
        }
        public int S_ID
        {
            set { s_ID = value; }
            get { return s_ID; }
        }
        public string Ss_Date
        {
            set { ss_Date = value; }
            get { return ss_Date; }
        }
        #endregion Model

    }
}
