/*
 * Holds one record of sixteen values, six of them ints and ten strings, as a mutable object. Every
 * property is a plain get and set on its own private field, with no validation, conversion or
 * change notice, so an object holds only what callers last assigned; unset ints read 0 and unset
 * strings read null.
 */
namespace zp_Model
{
    public  class gq_SupplyDemand
    {
      
        #region Model
       

        /// <summary>
        /// The int fields take any value, negative included; nothing here checks that an ID refers
        /// to an existing record.
        /// </summary>
        private int sd_ID;
        private int user_ID;
        private int com_ID;
        private int st_ID;
        private string sd_Title;
        private string sd_Brand;
        private int t_ID;
        private int sort_ID;
        /// <summary>
        /// Sd_GDate and Sd_JDate are stored as strings, so nothing here parses or compares them;
        /// any text, including an empty string, is kept as given.
        /// </summary>
        private string sd_GDate;
        private string sd_JDate;
        private string sd_Key;
        private string sd_Content;
        private string sd_Photo;
        private string sd_Spec;
        /// <summary>
        /// Sd_Count and Sd_Price are strings too, so no numeric range or sign check applies: a
        /// value such as "-3" or "abc" is stored unchanged.
        /// </summary>
        private string sd_Count;
        private string sd_Price;
        public int Sd_ID
        {
            set { sd_ID = value; }
            get { return sd_ID; }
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
        public int St_ID
        {
            set { st_ID = value; }
            get { return st_ID; }
        }
        public string Sd_Title
        {
            set { sd_Title = value; }
            get { return sd_Title; }
        }
        public string Sd_Brand
        {
            set { sd_Brand = value; }
            get { return sd_Brand; }
        }
        public int T_ID
        {
            set { t_ID = value; }
            get { return t_ID; }
        }
        public int Sort_ID
        {
            set { sort_ID = value; }
            get { return sort_ID; }
        }
        public string Sd_GDate
        {
            set { sd_GDate = value; }
            get { return sd_GDate; }
        }
        public string Sd_JDate
        {
            set { sd_JDate = value; }
            get { return sd_JDate; }
        }

        public string Sd_Key
        {
            set { sd_Key = value; }
            get { return sd_Key; }
        }
        public string Sd_Content
        {
            set { sd_Content = value; }
            get { return sd_Content; }
        }
        public string Sd_Photo
        {
            set { sd_Photo = value; }
            get { return sd_Photo; }
        }
        public string Sd_Spec
        {
            set { sd_Spec = value; }
            get { return sd_Spec; }
        }
        
        public string Sd_Count
        {
            set { sd_Count = value; }
            get { return sd_Count; }
        }
        public string Sd_Price
        {
            set { sd_Price = value; }
            get { return sd_Price; }
        }

		#endregion
    }
}
