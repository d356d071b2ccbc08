/*
 * Holds one record of an int key, a User_ID, a title, content and a time string. Properties store
 * values as given, without trimming, length limits or null checks.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_JobLetter:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_JobLetter
    {
        public zp_JobLetter()
        { }
        #region Model
        private int jl_ID;
        private int user_ID;
        private string jl_Title;
        private string jl_Content;
        /// <summary>
        /// Jl_Time is a string, so sorting records by it depends on whatever format callers write.
        /// </summary>
        private string jl_Time;
        public int Jl_ID
        {
            set { jl_ID = value; }
            get { return jl_ID; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public string Jl_Title
        {
            set { jl_Title = value; }
            get { return jl_Title; }
        }
        public string Jl_Content
        {
            set { jl_Content = value; }
            get { return jl_Content; }
        }
        public string Jl_Time
        {
            set { jl_Time = value; }
            get { return jl_Time; }
        }
        #endregion Model

    }
}
