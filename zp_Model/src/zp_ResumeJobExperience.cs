/*
 * Holds one employment entry as a plain object with three int keys, begin and end times as
 * strings, company details and free text. Each field sits behind a property that stores and
 * returns the value without checks. Res_ID matches the key name in zp_Resume, while zp_Resume
 * itself carries one Exp_ID, and nothing in these classes keeps the two directions consistent.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_ResumeJobExperience:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_ResumeJobExperience
    {
        public zp_ResumeJobExperience()
        { }
        #region Model
        private int exp_ID;
        private int user_ID;
        private int res_ID;
        /// <summary>
        /// Begin and end times are text, so an end before the begin, a blank end or any format
        /// passes through unchanged.
        /// </summary>
        private string exp_BeginTime;
        private string exp_EndTime;
        private string exp_CompanyName;
        /// <summary>
        /// Trade_ID, Pro_ID and Size_ID are bare ints that default to 0, the same names zp_Company
        /// uses; nothing here validates them.
        /// </summary>
        private int trade_ID;
        private int pro_ID;
        private int size_ID;
        private string exp_CompanyAddress;
        private string exp_Part;
        private string exp_Job;
        /// <summary>
        /// Exp_Des and Exp_Reason are strings with no length limit applied here.
        /// </summary>
        private string exp_Des;
        private string exp_Reason;
        public int Exp_ID
        {
            set { exp_ID = value; }
            get { return exp_ID; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public int Res_ID
        {
            set { res_ID = value; }
            get { return res_ID; }
        }
        public string Exp_BeginTime
        {
            set { exp_BeginTime = value; }
            get { return exp_BeginTime; }
        }
        public string Exp_EndTime
        {
            set { exp_EndTime = value; }
            get { return exp_EndTime; }
        }
        public string Exp_CompanyName
        {
            set { exp_CompanyName = value; }
            get { return exp_CompanyName; }
        }
        public int Trade_ID
        {
            set { trade_ID = value; }
            get { return trade_ID; }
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
        public string Exp_CompanyAddress
        {
            set { exp_CompanyAddress = value; }
            get { return exp_CompanyAddress; }
        }
        public string Exp_Part
        {
            set { exp_Part = value; }
            get { return exp_Part; }
        }
        public string Exp_Job
        {
            set { exp_Job = value; }
            get { return exp_Job; }
        }
        public string Exp_Des
        {
            set { exp_Des = value; }
            get { return exp_Des; }
        }
        public string Exp_Reason
        {
            set { exp_Reason = value; }
            get { return exp_Reason; }
        }
        #endregion Model

    }
}
