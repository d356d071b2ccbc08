/*
 * Holds one record of six values, five int IDs and a date string, as a plain object whose
 * properties store and return their fields without checks. User_ID with Com_ID and User_SID with
 * Com_SID are independent pairs; nothing here relates them or prevents equal values.
 */
namespace zp_Model
{
    /// <summary>
    /// gq_StowCompany:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class gq_StowCompany
    {
        public gq_StowCompany()
        { }
        #region Model
        private int sc_ID;
        private int user_ID;
        private int com_ID;
        private int user_SID;
        private int com_SID;
        /// <summary>
        /// Sc_Date is text, so no date format is enforced.
        /// </summary>
        private string sc_Date;
        public int Sc_ID
        {
            set { sc_ID = value; }
            get { return sc_ID; }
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
        public string Sc_Date
        {
            set { sc_Date = value; }
            get { return sc_Date; }
        }
        #endregion Model

    }
}
