/*
 * Holds one record of mail-related settings and text as a plain object. It has eight strings and
 * two ints, each exposed by a property that stores and returns the value with no checks. Nothing
 * here sends mail or validates E_FEmail or E_Smtp, and callers get back exactly the strings they
 * set, including null.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_Email:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_Email
    {
        public zp_Email()
        { }
        #region Model
        private int e_ID;
        private string e_FEmail;
        private string e_Title;
        private string e_Smtp;
        private string e_Login;
        /// <summary>
        /// E_Pwd is returned by its getter exactly as it was set; this class applies no
        /// transformation to it.
        /// </summary>
        private string e_Pwd;
        private string e_Content;
        private string e_FuJian;
        /// <summary>
        /// E_Type is an unrestricted int; any value is accepted, and the default is 0.
        /// </summary>
        private int e_Type;
        private string e_Date;
        public int E_ID
        {
            set { e_ID = value; }
            get { return e_ID; }
        }
        public string E_FEmail
        {
            set { e_FEmail = value; }
            get { return e_FEmail; }
        }
        public string E_Title
        {
            set { e_Title = value; }
            get { return e_Title; }
        }
        public string E_Smtp
        {
            set { e_Smtp = value; }
            get { return e_Smtp; }
        }
        public string E_Login
        {
            set { e_Login = value; }
            get { return e_Login; }
        }
        public string E_Pwd
        {
            set { e_Pwd = value; }
            get { return e_Pwd; }
        }
        public string E_Content
        {
            set { e_Content = value; }
            get { return e_Content; }
        }
        public string E_FuJian
        {
            set { e_FuJian = value; }
            get { return e_FuJian; }
        }
        public int E_Type
        {
            set { e_Type = value; }
            get { return e_Type; }
        }
        public string E_Date
        {
            set { e_Date = value; }
            get { return e_Date; }
        }
        #endregion Model

    }
}
