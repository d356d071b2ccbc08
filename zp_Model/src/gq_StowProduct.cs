/*
 * Holds one record of int IDs and a date string as a plain object; each property writes its field
 * and returns it unchanged. Ip_ID has the same name and type as the key property of
 * gq_IssueProduct, but this class holds only the number and does not check that such a record
 * exists.
 */
namespace zp_Model
{
    /// <summary>
    /// gq_StowProduct:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class gq_StowProduct
    {
        public gq_StowProduct()
        { }
        #region Model
        private int sp_ID;
        private int user_ID;
        private int com_ID;
        private int user_SID;
        private int com_SID;
        private int ip_ID;
        /// <summary>
        /// Sp_Date is a string with no enforced format.
        /// </summary>
        private string sp_Date;
        public int Sp_ID
        {
            set { sp_ID = value; }
            get { return sp_ID; }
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
        public int Ip_ID
        {
            set { ip_ID = value; }
            get { return ip_ID; }
        }
        public string Sp_Date
        {
            set { sp_Date = value; }
            get { return sp_Date; }
        }
        #endregion Model

    }
}
