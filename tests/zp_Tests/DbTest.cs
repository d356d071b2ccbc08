using System.Data;
using System.IO;
using Xunit;
using zp_Dao;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zp_Tests
{
    /// <summary>
    /// Each test runs on a fresh database file: xunit makes a new instance for every test.
    /// </summary>
    public abstract class DbTest
    {
        protected DbTest()
        {
            DbHelperSQL.connectionString = "Data Source=" + Path.GetTempFileName();
        }

        protected static DataRowCollection Rows(DataSet ds, string table)
        {
            return ds.Tables[table].Rows;
        }
    }
}
