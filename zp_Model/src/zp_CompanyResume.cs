/*
 * Holds one record of int IDs plus a time string as a plain object; every property reads and
 * writes its field directly with no checks. Cr_Stow is an int rather than a bool, so this class
 * places no limit on its values, and 0 is both the default and a possible assigned value.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_CompanyResume:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_CompanyResume
    {
        public zp_CompanyResume()
        { }
        #region Model
        private int cr_ID;
        private int user_ID;
        private int com_ID;
        private int rel_ID;
        /// <summary>
        /// Cr_Time is text; no time format or time zone is applied here.
        /// </summary>
        private string cr_Time;
        private int puser_ID;
        private int res_ID;
        private int cr_Stow;
        /// <summary>
        /// Jl_ID matches the key name of zp_JobLetter but is only a bare number here.
        /// </summary>
        private int jl_ID;
        public int Cr_ID
        {
            set { cr_ID = value; }
            get { return cr_ID; }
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
        public int Rel_ID
        {
            set { rel_ID = value; }
            get { return rel_ID; }
        }
        public string Cr_Time
        {
            set { cr_Time = value; }
            get { return cr_Time; }
        }
        public int Puser_ID
        {
            set { puser_ID = value; }
            get { return puser_ID; }
        }
        public int Res_ID
        {
            set { res_ID = value; }
            get { return res_ID; }
        }
        public int Cr_Stow
        {
            set { cr_Stow = value; }
            get { return cr_Stow; }
        }
        public int Jl_ID
        {
            set { jl_ID = value; }
            get { return jl_ID; }
        }
        #endregion Model

    }
}
