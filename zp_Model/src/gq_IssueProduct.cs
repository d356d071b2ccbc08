/*
 * Holds one record of product fields as a plain mutable object. Each private field is exposed
 * through a public property whose setter stores the value unchanged and whose getter returns it,
 * with no validation, conversion or events. Nothing is computed from other fields, so any mix of
 * values, including nulls and zeros, can be held at once.
 */
namespace zp_Model
{
    /// <summary>
    /// gq_IssueProduct:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class gq_IssueProduct
    {
        /// <summary>
        /// The constructor assigns nothing, so a new instance has every int at 0 and every string
        /// at null until callers set them.
        /// </summary>
        public gq_IssueProduct()
        { }
        #region Model
        private int ip_ID;
        private int user_ID;
        private int com_ID;
        private string ip_Title;
        private string ip_Key;
        private string ip_Spec;
        private string ip_Brand;
        private string ip_Address;
        private int t_ID;
        private int sort_ID;
        private string ip_Content;
        private string ip_Photo;
        /// <summary>
        /// Ip_Count and Ip_Price are strings, not numbers, so this class does no parsing; any text,
        /// including an empty string or null, is accepted and returned as is.
        /// </summary>
        private string ip_Count;
        private string ip_Price;
        private int c_ID;
        /// <summary>
        /// Ip_FDate is also a string, so no date format is enforced here.
        /// </summary>
        private string ip_FDate;
        public int Ip_ID
        {
            set { ip_ID = value; }
            get { return ip_ID; }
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
        public string Ip_Title
        {
            set { ip_Title = value; }
            get { return ip_Title; }
        }
        public string Ip_Key
        {
            set { ip_Key = value; }
            get { return ip_Key; }
        }
        public string Ip_Spec
        {
            set { ip_Spec = value; }
            get { return ip_Spec; }
        }
        public string Ip_Brand
        {
            set { ip_Brand = value; }
            get { return ip_Brand; }
        }
        public string Ip_Address
        {
            set { ip_Address = value; }
            get { return ip_Address; }
        }
        public int T_ID
        {
            set { t_ID = value; }
            get { return t_ID; }
        }
        public int Sort_ID
        {
            set { sort_ID = value; }
            get { return sort_ID; }
        }
        public string Ip_Content
        {
            set { ip_Content = value; }
            get { return ip_Content; }
        }
        public string Ip_Photo
        {
            set { ip_Photo = value; }
            get { return ip_Photo; }
        }
        public string Ip_Count
        {
            set { ip_Count = value; }
            get { return ip_Count; }
        }
        public string Ip_Price
        {
            set { ip_Price = value; }
            get { return ip_Price; }
        }
        public int C_ID
        {
            set { c_ID = value; }
            get { return c_ID; }
        }
        public string Ip_FDate
        {
            set { ip_FDate = value; }
            get { return ip_FDate; }
        }
        #endregion Model

    }
}
