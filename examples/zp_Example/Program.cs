/*
 * Program runs the zp_Biz classes in order against a throwaway SQLite file. Each step needs an ID
 * from the step before: the user's User_ID goes into the company and the posting, and the
 * company's Com_ID into the posting. Every Biz call reads the one static
 * DbHelperSQL.connectionString, so setting it comes first.
 */
using System;
using System.Data;
using System.IO;
using zp_Biz;
using zp_Dao;
using zp_Model;

namespace zp_Example
{
    /// <summary>
    /// Uses zp_Biz as a page of the site would: registers a user and logs in, saves a company and
    /// a posting for it, finds the posting by a search, and prints what came back.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // The first command-line argument, when given, replaces the default file in the temp
            // folder.
            string file = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "zp_example.db");
            // Deleting the file makes the first connection find no zp_User table, so it loads the
            // embedded schema and lookup rows.
            File.Delete(file);
            DbHelperSQL.connectionString = "Data Source=" + file;

            zp_UserBiz userBiz = new zp_UserBiz();
            userBiz.User_Register(new zp_User { User_Name = "hr_zhang", User_Pwd = "secret", User_Email = "hr@example.cn", User_Type = 2 });
            zp_User user = userBiz.User_Login(new zp_User { User_Name = "hr_zhang", User_Pwd = "secret" });
            Console.WriteLine("login: user " + user.User_ID + " " + user.User_Name + ", logins " + user.User_LoginNum);

            zp_CompanyBiz companyBiz = new zp_CompanyBiz();
            companyBiz.Insert_Company(new zp_Company { User_ID = user.User_ID, Com_Name = "华信软件有限公司", Trade_ID = 1, City_Code = 4 });
            // The insert does not carry Com_ID, so the company is read back by its owner to learn
            // the ID the database gave it.
            zp_Company company = companyBiz.GetCompanyByUserID(user.User_ID.ToString());
            Console.WriteLine("company: " + company.Com_ID + " " + company.Com_Name);

            new zp_ReleaseJobBiz().Insert_ReleaseJob(new zp_ReleaseJob { User_ID = user.User_ID, Com_ID = company.Com_ID,
                Rel_Name = "C#程序员", Job_ID = 1, Sort_ID = 1, Jn_ID = 1, Money_ID = 3, Rel_Number = "2" });
            DataSet found = new zp_ReleaseJobBiz().AdvanceSearch(1, 1, "程序员", 0, 0, 0, 0, 0);
            foreach (DataRow row in found.Tables["zp_ReleaseJob"].Rows)
            {
                // Row columns are read by the names the search query returns.
                Console.WriteLine("found: posting " + row["rel_ID"] + " " + row["rel_Name"] + ", " + new zp_ReleaseJobBiz().IsExistSortID(row["sort_ID"].ToString()));
            }
        }
    }
}
