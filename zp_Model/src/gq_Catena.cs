/*
 * Holds three int ID values and a name string as a mutable record; each property reads and writes
 * only its own private field, with no checks, so unset ints read 0 and unset strings read null.
 */
namespace zp_Model
{
	/// <summary>
	/// Model：gq_Catena
	/// </summary>
	public class gq_Catena
	{
		#region Model

        private int c_ID;
        private int user_ID;
        private int com_ID;
        private string c_Name;
        public int C_ID
        {
            set { c_ID = value; }
            get { return c_ID; }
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
        public string C_Name
        {
            set { c_Name = value; }
            get { return c_Name; }
        }

		#endregion
	}
}
