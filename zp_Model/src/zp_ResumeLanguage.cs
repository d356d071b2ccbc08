/*
 * Holds one record of five ints: its own key, User_ID, Res_ID, Lan_ID and Qua_ID. Properties store
 * and return values unchanged, and all default to 0, so an unassigned field cannot be told from an
 * assigned 0. Nothing here stops several records from sharing one Res_ID.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_ResumeLanguage:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_ResumeLanguage
    {
        public zp_ResumeLanguage()
        { }
        #region Model
        private int rl_ID;
        private int user_ID;
        private int res_ID;
        private int lan_ID;
        private int qua_ID;
        public int Rl_ID
        {
            set { rl_ID = value; }
            get { return rl_ID; }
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
        public int Lan_ID
        {
            set { lan_ID = value; }
            get { return lan_ID; }
        }
        public int Qua_ID
        {
            set { qua_ID = value; }
            get { return qua_ID; }
        }
        #endregion Model

    }
}
