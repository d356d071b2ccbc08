/*
 * Holds one record of eleven values, five of them ints and six strings, as a mutable object. Each
 * property only reads and writes its own private field, with no validation or conversion, so an
 * unset int reads 0 and an unset string reads null.
 */
namespace zp_Model
{
	/// <summary>
	/// Model：zp_Education
	/// </summary>
	public class zp_Education
	{
		#region Model

        private int edu_ID;
        private int user_ID;
        private int res_ID;
        /// <summary>
        /// Edu_BeginTime and Edu_EndTime are plain strings that are never parsed or compared here,
        /// so an end value earlier than the begin value, or either left null, is accepted.
        /// </summary>
        private string edu_BeginTime;
        private string edu_EndTime;
        private string edu_School;
        private string edu_SchoolAddress;
        /// <summary>
        /// Pro_ID and Edu_ProName are set independently; nothing keeps the int and the name in
        /// step.
        /// </summary>
        private int pro_ID;
        private string edu_ProName;
        private int qua_ID;
        private string edu_ProRemark;
        public int Edu_ID
        {
            set { edu_ID = value; }
            get { return edu_ID; }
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
        public string Edu_BeginTime
        {
            set { edu_BeginTime = value; }
            get { return edu_BeginTime; }
        }
        public string Edu_EndTime
        {
            set { edu_EndTime = value; }
            get { return edu_EndTime; }
        }
        public string Edu_School
        {
            set { edu_School = value; }
            get { return edu_School; }
        }
        public string Edu_SchoolAddress
        {
            set { edu_SchoolAddress = value; }
            get { return edu_SchoolAddress; }
        }
        public int Pro_ID
        {
            set { pro_ID = value; }
            get { return pro_ID; }
        }
        public string Edu_ProName
        {
            set { edu_ProName = value; }
            get { return edu_ProName; }
        }
        public int Qua_ID
        {
            set { qua_ID = value; }
            get { return qua_ID; }
        }
        public string Edu_ProRemark
        {
            set { edu_ProRemark = value; }
            get { return edu_ProRemark; }
        }

		#endregion
	}
}
