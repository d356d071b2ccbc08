/*
 * Holds one company record as a plain mutable object of twelve private fields, each behind a
 * property that stores and returns the value with no validation. Text fields such as Com_URL and
 * Com_Phone are kept as given, with no format check. The int fields default to 0, and nothing
 * checks them against any lookup.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_Company:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_Company
    {
        /// <summary>
        /// A new instance has all strings null and all ints 0.
        /// </summary>
        public zp_Company()
        { }
        #region Model
        private int com_ID;
        private int user_ID;
        private string com_Name;
        private string com_Address;
        private string com_Phone;
        private string com_People;
        private string com_Info;
        private int pro_ID;
        private int size_ID;
        /// <summary>
        /// Com_URL is plain text, and no URL parsing happens here, so empty or malformed values are
        /// kept unchanged.
        /// </summary>
        private string com_URL;
        private int trade_ID;
        /// <summary>
        /// City_Code is an int, so a code with leading zeros loses them once parsed into this
        /// field; for example, text 0123 would be stored as 123.
        /// </summary>
        private int city_Code;
        public int Com_ID
        {
            set { com_ID = value; }
            get { return com_ID; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public string Com_Name
        {
            set { com_Name = value; }
            get { return com_Name; }
        }
        public string Com_Address
        {
            set { com_Address = value; }
            get { return com_Address; }
        }
        public string Com_Phone
        {
            set { com_Phone = value; }
            get { return com_Phone; }
        }
        public string Com_People
        {
            set { com_People = value; }
            get { return com_People; }
        }
        public string Com_Info
        {
            set { com_Info = value; }
            get { return com_Info; }
        }
        public int Pro_ID
        {
            set { pro_ID = value; }
            get { return pro_ID; }
        }
        public int Size_ID
        {
            set { size_ID = value; }
            get { return size_ID; }
        }
        public string Com_URL
        {
            set { com_URL = value; }
            get { return com_URL; }
        }
        public int Trade_ID
        {
            set { trade_ID = value; }
            get { return trade_ID; }
        }
        public int City_Code
        {
            set { city_Code = value; }
            get { return city_Code; }
        }
        #endregion Model

    }
}
