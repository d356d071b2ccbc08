/*
 * Holds a user's profile record as a plain mutable object of twenty-six fields; System is imported
 * only for DateTime, which Ub_Birthday alone uses. Each property stores and returns its field
 * without validation. No field is derived from another, so callers must keep related values, such
 * as the two birthday fields, in step themselves.
 */
using System;

namespace zp_Model
{
    /// <summary>
    /// zp_UserBasicInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class zp_UserBasicInfo
    {
        /// <summary>
        /// A new instance has ints at 0, strings at null and Ub_Birthday at default(DateTime),
        /// which equals DateTime.MinValue.
        /// </summary>
        public zp_UserBasicInfo()
        { }
        #region Model
        private int ub_ID;
        private int user_ID;
        private string ub_Name;
        /// <summary>
        /// Ub_Sex and Ub_MarryState are unrestricted ints; any value, including negatives, is
        /// accepted.
        /// </summary>
        private int ub_Sex;
        private int ub_MarryState;
        /// <summary>
        /// Ub_Birthday is a DateTime and Ub_BirthdayStr a string, and setting either leaves the
        /// other as it was. A caller that fills only one sees the other still at DateTime.MinValue
        /// or null.
        /// </summary>
        private DateTime ub_Birthday;
        private string ub_BirthdayStr;
        /// <summary>
        /// Ub_Hight is text, so no unit or numeric range is enforced.
        /// </summary>
        private string ub_Hight;
        private string ub_Contry;
        private int mz_ID;
        /// <summary>
        /// City_CodeJZ and City_CodeHK are independent ints, typed like zp_Company.City_Code, so
        /// leading zeros in a code cannot be kept.
        /// </summary>
        private int city_CodeJZ;
        private int city_CodeHK;
        private int cer_ID;
        private string ub_Certificate;
        private int qua_ID;
        /// <summary>
        /// Ub_GraduationTime is a string, unlike Ub_Birthday, so no date check applies to it.
        /// </summary>
        private string ub_GraduationTime;
        private int pol_ID;
        /// <summary>
        /// The three contact number strings and the ints Con1_ID, Con2_ID1 and Con2_ID2 are all
        /// independent; nothing here ties a number to an int or requires any of them to be set.
        /// </summary>
        private int con1_ID;
        private string ub_ContactNumber1;
        private int con2_ID1;
        private string ub_ContactNumber2;
        private int con2_ID2;
        private string ub_ContactNumber3;
        private string ub_Address;
        /// <summary>
        /// Ub_Postcode is text, so leading zeros survive, unlike in the int city codes.
        /// </summary>
        private string ub_Postcode;
        private string ub_HomePage;
        public int Ub_ID
        {
            set { ub_ID = value; }
            get { return ub_ID; }
        }
        public int User_ID
        {
            set { user_ID = value; }
            get { return user_ID; }
        }
        public string Ub_Name
        {
            set { ub_Name = value; }
            get { return ub_Name; }
        }
        public int Ub_Sex
        {
            set { ub_Sex = value; }
            get { return ub_Sex; }
        }
        public int Ub_MarryState
        {
            set { ub_MarryState = value; }
            get { return ub_MarryState; }
        }
        public DateTime Ub_Birthday
        {
            set { ub_Birthday = value; }
            get { return ub_Birthday; }
        }
        public string Ub_BirthdayStr
        {
            set { ub_BirthdayStr = value; }
            get { return ub_BirthdayStr; }
        }
        public string Ub_Hight
        {
            set { ub_Hight = value; }
            get { return ub_Hight; }
        }
        public string Ub_Contry
        {
            set { ub_Contry = value; }
            get { return ub_Contry; }
        }
        public int Mz_ID
        {
            set { mz_ID = value; }
            get { return mz_ID; }
        }
        public int City_CodeJZ
        {
            set { city_CodeJZ = value; }
            get { return city_CodeJZ; }
        }
        public int City_CodeHK
        {
            set { city_CodeHK = value; }
            get { return city_CodeHK; }
        }
        public int Cer_ID
        {
            set { cer_ID = value; }
            get { return cer_ID; }
        }
        public string Ub_Certificate
        {
            set { ub_Certificate = value; }
            get { return ub_Certificate; }
        }
        public int Qua_ID
        {
            set { qua_ID = value; }
            get { return qua_ID; }
        }
        public string Ub_GraduationTime
        {
            set { ub_GraduationTime = value; }
            get { return ub_GraduationTime; }
        }
        public int Pol_ID
        {
            set { pol_ID = value; }
            get { return pol_ID; }
        }
        public int Con1_ID
        {
            set { con1_ID = value; }
            get { return con1_ID; }
        }
        public string Ub_ContactNumber1
        {
            set { ub_ContactNumber1 = value; }
            get { return ub_ContactNumber1; }
        }
        public int Con2_ID1
        {
            set { con2_ID1 = value; }
            get { return con2_ID1; }
        }
        public string Ub_ContactNumber2
        {
            set { ub_ContactNumber2 = value; }
            get { return ub_ContactNumber2; }
        }
        public int Con2_ID2
        {
            set { con2_ID2 = value; }
            get { return con2_ID2; }
        }
        public string Ub_ContactNumber3
        {
            set { ub_ContactNumber3 = value; }
            get { return ub_ContactNumber3; }
        }
        public string Ub_Address
        {
            set { ub_Address = value; }
            get { return ub_Address; }
        }
        public string Ub_Postcode
        {
            set { ub_Postcode = value; }
            get { return ub_Postcode; }
        }
        public string Ub_HomePage
        {
            set { ub_HomePage = value; }
            get { return ub_HomePage; }
        }
        #endregion Model

    }
}
