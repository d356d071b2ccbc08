/*
 * Holds one record of show fields as a plain mutable object. Every public property writes straight
 * to its private field and reads it back, with no checks and no derived values. The begin and end
 * dates, money, area and contact fields are all strings, so any text is kept as given. No
 * relationship between fields is enforced, such as S_BDate coming before S_EDate. Province_ID and
 * City_ID are independent ints that nothing here checks against each other.
 */
namespace zp_Model
{
    /// <summary>
    /// gq_Show:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class gq_Show
    {
        /// <summary>
        /// After construction every int field is 0 and every string field is null; callers fill the
        /// record through the setters.
        /// </summary>
        public gq_Show()
        { }
        #region Model
        private int s_ID;
        private int user_ID;
        private int com_ID;
        private string s_Name;
        /// <summary>
        /// S_BDate and S_EDate are separate strings that this class neither parses nor compares, so
        /// any ordering or range check has to happen in the caller.
        /// </summary>
        private string s_BDate;
        private string s_EDate;
        private string s_Exhibition;
        private string s_ZUnit;
        private string s_CUnit;
        private string s_Content;
        private string s_Area;
        /// <summary>
        /// S_Money and S_Area are strings, so numeric use needs parsing by the caller, and an empty
        /// or null value passes through unchanged.
        /// </summary>
        private string s_Money;
        private string s_People;
        private string s_Company;
        /// <summary>
        /// Province_ID and City_ID default to 0, and a reader cannot tell that default apart from
        /// an assigned 0.
        /// </summary>
        private int province_ID;
        private int city_ID;
        private string s_Address;
        private string s_Code;
        private string s_Phone;
        private string s_Fax;
        private string s_Tel;
        private string s_Email;
        private string s_URL;
        /// <summary>
        /// S_Date is stored as text with no format rule.
        /// </summary>
        private string s_Date;
        public int S_ID
        {
            set { s_ID = value; }
            get { return s_ID; }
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
        public string S_Name
        {
            set { s_Name = value; }
            get { return s_Name; }
        }
        public string S_BDate
        {
            set { s_BDate = value; }
            get { return s_BDate; }
        }
        public string S_EDate
        {
            set { s_EDate = value; }
            get { return s_EDate; }
        }
        public string S_Exhibition
        {
            set { s_Exhibition = value; }
            get { return s_Exhibition; }
        }
        public string S_ZUnit
        {
            set { s_ZUnit = value; }
            get { return s_ZUnit; }
        }
        public string S_CUnit
        {
            set { s_CUnit = value; }
            get { return s_CUnit; }
        }
        public string S_Content
        {
            set { s_Content = value; }
            get { return s_Content; }
        }
        public string S_Area
        {
            set { s_Area = value; }
            get { return s_Area; }
        }
        public string S_Money
        {
            set { s_Money = value; }
            get { return s_Money; }
        }
        public string S_People
        {
            set { s_People = value; }
            get { return s_People; }
        }
        public string S_Company
        {
            set { s_Company = value; }
            get { return s_Company; }
        }
        public int Province_ID
        {
            set { province_ID = value; }
            get { return province_ID; }
        }
        public int City_ID
        {
            set { city_ID = value; }
            get { return city_ID; }
        }
        public string S_Address
        {
            set { s_Address = value; }
            get { return s_Address; }
        }
        public string S_Code
        {
            set { s_Code = value; }
            get { return s_Code; }
        }
        public string S_Phone
        {
            set { s_Phone = value; }
            get { return s_Phone; }
        }
        public string S_Fax
        {
            set { s_Fax = value; }
            get { return s_Fax; }
        }
        public string S_Tel
        {
            set { s_Tel = value; }
            get { return s_Tel; }
        }
        public string S_Email
        {
            set { s_Email = value; }
            get { return s_Email; }
        }
        public string S_URL
        {
            set { s_URL = value; }
            get { return s_URL; }
        }
        public string S_Date
        {
            set { s_Date = value; }
            get { return s_Date; }
        }
        #endregion Model

    }
}
