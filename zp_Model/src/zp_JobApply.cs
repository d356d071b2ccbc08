/*
 * Holds one record linking User_ID, Cuser_ID and Rel_ID with an apply-time string; properties
 * store and return values unchanged and enforce nothing. Rel_ID matches the key name in
 * zp_ReleaseJob but is only a number here.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_JobApply:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_JobApply
    {
        public zp_JobApply()
        { }
        #region Model
        private int ja_ID;
        private int user_ID;
        private int cuser_ID;
        private int rel_ID;
        /// <summary>
        /// The time is text, so no format is enforced.
        /// </summary>
        private string ja_ApplyTime;
        public int Ja_ID
        {
            set { ja_ID = value; }
            get { return ja_ID; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public int Cuser_ID
        {
            set { cuser_ID = value; }
            get { return cuser_ID; }
        }
        public int Rel_ID
        {
            set { rel_ID = value; }
            get { return rel_ID; }
        }
        public string Ja_ApplyTime
        {
            set { ja_ApplyTime = value; }
            get { return ja_ApplyTime; }
        }
        #endregion Model

    }
}
