/*
 * Holds one record of int IDs and a date string as a plain object; properties store and return
 * values with no checks. Its Ss_ID and Ss_Date names match those in gq_StowShow, but the two are
 * separate types. Sd_ID is a bare int, and nothing here links it to another record.
 */
namespace zp_Model
{
    /// <summary>
    /// gq_StowSupply:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class gq_StowSupply
    {
        public gq_StowSupply()
        { }
        #region Model
        private int ss_ID;
        private int user_ID;
        private int com_ID;
        private int user_SID;
        private int com_SID;
        private int sd_ID;
        /// <summary>
        /// Ss_Date is a string, so no date format is enforced.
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
        public int Sd_ID
        {
            set { sd_ID = value; }
            get { return sd_ID; }
        }
        public string Ss_Date
        {
            set { ss_Date = value; }
            get { return ss_Date; }
        }
        #endregion Model

    }
}
