/*
 * Holds one record with the same shape as zp_JobApply: three int IDs and a time string, each
 * behind a property that stores and returns it unchanged. The two classes are separate types, so
 * an instance of one cannot be passed where the other is expected.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_JobStow:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_JobStow
    {
        public zp_JobStow()
        { }
        #region Model
        private int js_ID;
        private int user_ID;
        private int cuser_ID;
        private int rel_ID;
        private string js_StowTime;
        public int Js_ID
        {
            set { js_ID = value; }
            get { return js_ID; }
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
        public string Js_StowTime
        {
            set { js_StowTime = value; }
            get { return js_StowTime; }
        }
        #endregion Model

    }
}
