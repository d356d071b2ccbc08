/*
 * Holds one resume record as a plain mutable object of twenty-six fields mixing int IDs, float
 * amounts and text. Each property writes and reads its field directly with no validation. Exp_ID,
 * Rl_ID and Jl_ID share key names with zp_ResumeJobExperience, zp_ResumeLanguage and zp_JobLetter.
 * Each holds a single number, though, so nothing here keeps those records in step.
 */
namespace zp_Model
{
    /// <summary>
    /// zp_Resume:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_Resume
    {
        /// <summary>
        /// A new instance has ints and floats at 0 and strings at null.
        /// </summary>
        public zp_Resume()
        { }
        #region Model
        private int res_ID;
        private string res_Name;
        private int user_ID;
        private int edu_ID;
        private int exp_ID;
        private int rl_ID;
        private string res_Skill;
        private int trade_ID;
        private int sort_ID;
        private int jl_ID;
        private int workTime_ID;
        /// <summary>
        /// Jw_ForeignWork and Jw_DaoGang are ints, so any value is accepted, not just two states.
        /// </summary>
        private int jw_ForeignWork;
        /// <summary>
        /// Jw_CurrentMoney and Jw_WillMoney are float, which keeps about seven significant digits.
        /// For example, 123456.78 is stored as the nearest float, 123456.78125, because the spacing
        /// between floats at that size is 0.0078125.
        /// </summary>
        private float jw_CurrentMoney;
        private int jn_ID;
        /// <summary>
        /// Jw_Trade, Jw_JobSort and Jw_CityName are text held alongside Trade_ID and Sort_ID;
        /// setting one kind does not update the other.
        /// </summary>
        private string jw_Trade;
        private string jw_JobSort;
        private string jw_CityName;
        private float jw_WillMoney;
        private int jw_DaoGang;
        private string jw_Remark;
        /// <summary>
        /// Res_GoalScore is a string, so no numeric range applies.
        /// </summary>
        private string res_GoalScore;
        private string res_GoalName;
        /// <summary>
        /// Res_State is an unrestricted int that defaults to 0.
        /// </summary>
        private int res_State;
        /// <summary>
        /// Res_CreartTime and Res_EditTime are separate strings; neither is set automatically when
        /// other properties change.
        /// </summary>
        private string res_CreartTime;
        private string res_EditTime;
        /// <summary>
        /// Res_Count changes only when a caller assigns it.
        /// </summary>
        private int res_Count;
        public int Res_ID
        {
            set { res_ID = value; }
            get { return res_ID; }
        }
        public string Res_Name
        {
            set { res_Name = value; }
            get { return res_Name; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public int Edu_ID
        {
            set { edu_ID = value; }
            get { return edu_ID; }
        }
        public int Exp_ID
        {
            set { exp_ID = value; }
            get { return exp_ID; }
        }
        public int Rl_ID
        {
            set { rl_ID = value; }
            get { return rl_ID; }
        }
        public string Res_Skill
        {
            set { res_Skill = value; }
            get { return res_Skill; }
        }
        public int Trade_ID
        {
            set { trade_ID = value; }
            get { return trade_ID; }
        }
        public int Sort_ID
        {
            set { sort_ID = value; }
            get { return sort_ID; }
        }
        public int Jl_ID
        {
            set { jl_ID = value; }
            get { return jl_ID; }
        }
        public int WorkTime_ID
        {
            set { workTime_ID = value; }
            get { return workTime_ID; }
        }
        public int Jw_ForeignWork
        {
            set { jw_ForeignWork = value; }
            get { return jw_ForeignWork; }
        }
        public float Jw_CurrentMoney
        {
            set { jw_CurrentMoney = value; }
            get { return jw_CurrentMoney; }
        }
        public int Jn_ID
        {
            set { jn_ID = value; }
            get { return jn_ID; }
        }
        public string Jw_Trade
        {
            set { jw_Trade = value; }
            get { return jw_Trade; }
        }
        public string Jw_JobSort
        {
            set { jw_JobSort = value; }
            get { return jw_JobSort; }
        }
        public string Jw_CityName
        {
            set { jw_CityName = value; }
            get { return jw_CityName; }
        }
        public float Jw_WillMoney
        {
            set { jw_WillMoney = value; }
            get { return jw_WillMoney; }
        }
        public int Jw_DaoGang
        {
            set { jw_DaoGang = value; }
            get { return jw_DaoGang; }
        }
        public string Jw_Remark
        {
            set { jw_Remark = value; }
            get { return jw_Remark; }
        }
        public string Res_GoalScore
        {
            set { res_GoalScore = value; }
            get { return res_GoalScore; }
        }
        public string Res_GoalName
        {
            set { res_GoalName = value; }
            get { return res_GoalName; }
        }
        public int Res_State
        {
            set { res_State = value; }
            get { return res_State; }
        }
        public string Res_CreartTime
        {
            set { res_CreartTime = value; }
            get { return res_CreartTime; }
        }
        public string Res_EditTime
        {
            set { res_EditTime = value; }
            get { return res_EditTime; }
        }
        public int Res_Count
        {
            set { res_Count = value; }
            get { return res_Count; }
        }
        #endregion Model

    }
}
