/*
 * Holds one job record as a plain mutable object of twenty fields, each behind a property that
 * stores and returns it with no validation. Most values are int IDs, while the times and
 * Rel_Number are strings. No field is derived from another: setting Rel_EditTime leaves
 * Rel_CreateTime alone, and Rel_Count changes only when a caller assigns it.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_ReleaseJob:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_ReleaseJob
    {
        /// <summary>
        /// A new instance has all ints at 0 and all strings at null until callers set them.
        /// </summary>
        public zp_ReleaseJob()
        { }
        #region Model
        private int rel_ID;
        private string rel_Name;
        private int user_ID;
        private int com_ID;
        /// <summary>
        /// Rel_CreateTime, Rel_EditTime and Rel_EndTime are three independent strings, and no order
        /// between them is checked here.
        /// </summary>
        private string rel_CreateTime;
        private string rel_EditTime;
        private int job_ID;
        private int sort_ID;
        private int jn_ID;
        private string rel_EndTime;
        /// <summary>
        /// Rel_Number is text, not an int, so an empty or non-numeric value is accepted.
        /// </summary>
        private string rel_Number;
        private string rel_Description;
        private int money_ID;
        private string rel_Deal;
        private int exp_ID;
        private int qua_ID;
        private int lan_ID;
        private int lq_ID;
        private string rel_Rest;
        /// <summary>
        /// Rel_Count is a plain int with no increment method, so callers must read it, change it
        /// and assign it back themselves.
        /// </summary>
        private int rel_Count;
        public int Rel_ID
        {
            set { rel_ID = value; }
            get { return rel_ID; }
        }
        public string Rel_Name
        {
            set { rel_Name = value; }
            get { return rel_Name; }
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
        public string Rel_CreateTime
        {
            set { rel_CreateTime = value; }
            get { return rel_CreateTime; }
        }
        public string Rel_EditTime
        {
            set { rel_EditTime = value; }
            get { return rel_EditTime; }
        }
        public int Job_ID
        {
            set { job_ID = value; }
            get { return job_ID; }
        }
        public int Sort_ID
        {
            set { sort_ID = value; }
            get { return sort_ID; }
        }
        public int Jn_ID
        {
            set { jn_ID = value; }
            get { return jn_ID; }
        }
        public string Rel_EndTime
        {
            set { rel_EndTime = value; }
            get { return rel_EndTime; }
        }
        public string Rel_Number
        {
            set { rel_Number = value; }
            get { return rel_Number; }
        }
        public string Rel_Description
        {
            set { rel_Description = value; }
            get { return rel_Description; }
        }
        public int Money_ID
        {
            set { money_ID = value; }
            get { return money_ID; }
        }
        public string Rel_Deal
        {
            set { rel_Deal = value; }
            get { return rel_Deal; }
        }
        public int Exp_ID
        {
            set { exp_ID = value; }
            get { return exp_ID; }
        }
        public int Qua_ID
        {
            set { qua_ID = value; }
            get { return qua_ID; }
        }
        public int Lan_ID
        {
            set { lan_ID = value; }
            get { return lan_ID; }
        }
        public int Lq_ID
        {
            set { lq_ID = value; }
            get { return lq_ID; }
        }
        public string Rel_Rest
        {
            set { rel_Rest = value; }
            get { return rel_Rest; }
        }
        public int Rel_Count
        {
            set { rel_Count = value; }
            get { return rel_Count; }
        }
        #endregion Model

    }
}
