/*
 * Covers the job-seeking workflow through its business classes: cover letters, job postings and
 * their many search queries, applications, saved postings and resumes delivered to companies.
 * Posting builds a posting whose User_ID is the company number plus 10, so company 1 is owned by
 * user 11, matching the zp_Company rows the tests insert with raw SQL. Several tests push a stored
 * time into the past with a direct update to show whether a repeated action keeps the row as it is
 * or refreshes it. The Rows helper returns the rows of a named table from a DataSet.
 */
using System.Data;
using Xunit;
using zp_Biz;
using zp_Dao;
using zp_Model;

namespace zp_Tests
{
    public class JobTests : DbTest
    {
        /// <summary>
        /// Qualification, experience, salary and work-type IDs are all 1, so a posting that changes
        /// any of them can be singled out by the search filters.
        /// </summary>
        private static zp_ReleaseJob Posting(int com, string name, int sort, int job)
        {
            return new zp_ReleaseJob { User_ID = com + 10, Com_ID = com, Rel_Name = name, Sort_ID = sort, Job_ID = job, Qua_ID = 1, Exp_ID = 1, Money_ID = 1, Jn_ID = 1 };
        }

        [Fact]
        public void CoverLetters()
        {
            zp_JobLetterBiz biz = new zp_JobLetterBiz();
            Assert.True(biz.Insert_JobLetter(new zp_JobLetter { User_ID = 3, Jl_Title = "求职信", Jl_Content = "您好" }));
            // The insert returns only success, so the letter's ID is read from the owner's
            // listing.
            DataRow row = Rows(biz.GetJobLetter("3"), "zp_JobLetter")[0];
            int id = System.Convert.ToInt32(row["jl_ID"]);
            Assert.Equal("您好", biz.GetJobLetterByID(new zp_JobLetter { User_ID = 3, Jl_ID = id }).Jl_Content);
            // The same letter asked for under another user comes back empty, so this lookup is
            // scoped to the owner.
            Assert.Equal(0, biz.GetJobLetterByID(new zp_JobLetter { User_ID = 4, Jl_ID = id }).Jl_ID);
            Assert.True(biz.Update_JobLetter(new zp_JobLetter { User_ID = 3, Jl_ID = id, Jl_Title = "模板", Jl_Content = "改过" }));
            Assert.Equal("改过", biz.GetJobLetterByJLID(id.ToString()).Jl_Content);
            // zp_ResumeBiz reads the same letter by ID but returns only its content string.
            Assert.Equal("改过", new zp_ResumeBiz().GetJobLetterByID(id.ToString()));
            Assert.Single(Rows(new zp_ResumeBiz().GetJobLetter("3"), "zp_JobLetter"));
            Assert.True(biz.Delete_JobLetter(new zp_JobLetter { User_ID = 3, Jl_ID = id }));
            Assert.Empty(Rows(biz.GetJobLetter("3"), "zp_JobLetter"));
        }

        [Fact]
        public void JobPostings()
        {
            // Company 1, owned by user 11, is created with raw SQL so that queries reading company
            // columns alongside postings find it.
            DbHelperSQL.ExecuteSql("insert into zp_Company(user_ID,com_Name,trade_ID) values(11,'甲公司',1)");
            zp_ReleaseJobBiz biz = new zp_ReleaseJobBiz();
            Assert.True(biz.Insert_ReleaseJob(Posting(1, "程序员", 1, 1)));
            // GetReleaseJob takes the owning user's ID, 11 here, not the company ID.
            DataRow row = Rows(biz.GetReleaseJob("11"), "zp_ReleaseJob")[0];
            zp_ReleaseJob job = biz.GetOneReleaseJob(new zp_ReleaseJob { Rel_ID = System.Convert.ToInt32(row["rel_ID"]) });
            Assert.Equal("程序员", job.Rel_Name);
            // The creation time comes back as text in yyyy-MM-dd HH:mm:ss form.
            Assert.Matches(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}$", job.Rel_CreateTime);
            job.Rel_Name = "高级程序员";
            Assert.True(biz.Update_ReleaseJob(job));
            Assert.Equal("高级程序员", biz.GetOneReleaseJob(job).Rel_Name);
            // Delete takes a blank model plus the ID as a string; afterwards the lookup returns an
            // object with Rel_ID 0.
            Assert.True(biz.Delete_ReleaseJob(new zp_ReleaseJob(), job.Rel_ID.ToString()));
            Assert.Equal(0, biz.GetOneReleaseJob(job).Rel_ID);
        }

        [Fact]
        public void JobSearch()
        {
            // Company 1 belongs to user 11 in trade 1; company 2 belongs to user 12 in trade 2.
            DbHelperSQL.ExecuteSql("insert into zp_Company(user_ID,com_Name,trade_ID) values(11,'甲公司',1),(12,'乙公司',2)");
            zp_ReleaseJobBiz biz = new zp_ReleaseJobBiz();
            // Eleven postings for company 1 plus the sales posting make 12, enough to show that
            // the top-10 query stops at 10 while the top-20 query returns all 12.
            for (int i = 1; i <= 11; i++)
            {
                biz.Insert_ReleaseJob(Posting(1, "开发" + i, 1, 1));
            }
            zp_ReleaseJob sales = Posting(2, "销售经理", 3, 2);
            // The sales posting differs from the others in every search field, so each
            // AdvanceSearch filter below can separate it.
            sales.Qua_ID = 3; sales.Exp_ID = 2; sales.Money_ID = 4; sales.Jn_ID = 2;
            biz.Insert_ReleaseJob(sales);
            // Backdating posting 1 by ten days lets the AdvanceSearch call with 3 as its seventh
            // argument exclude just that posting, leaving 11 of 12.
            DbHelperSQL.ExecuteSql("update zp_ReleaseJob set rel_CreateTime=datetime('now','localtime','-10 days') where rel_ID=1");

            // The sales posting was inserted last, and its company is expected at the head of this
            // list.
            Assert.Equal("乙公司", Rows(biz.GetReleaseJobTop20Com(), "zp_ReleaseJob")[0]["com_Name"]);
            Assert.Equal(12, Rows(biz.GetReleaseJobTop20(), "zp_ReleaseJob").Count);
            Assert.Equal(10, Rows(biz.GetReleaseJobTop10(), "zp_ReleaseJob").Count);
            Assert.Equal(12, Rows(biz.GetAllReleaseJob(), "zp_ReleaseJob").Count);
            // Top4 stops company 1's eleven postings at four; GetRelNameByComID returns all
            // eleven.
            Assert.Equal(4, Rows(biz.GetTop4RelNameByComID("1"), "zp_ReleaseJob").Count);
            Assert.Equal(11, Rows(biz.GetRelNameByComID("1"), "zp_ReleaseJob").Count);
            Assert.Equal("销售经理", Rows(biz.GetReleaseJobByTradeID("2"), "zp_ReleaseJob")[0]["rel_Name"]);
            Assert.Single(Rows(biz.GetReleaseJobByJobID("2"), "zp_ReleaseJob"));
            Assert.Equal(11, Rows(biz.GetReleaseJobBySortID("1"), "zp_ReleaseJob").Count);
            Assert.Single(Rows(biz.SelectRelByCondition("rel_Name like '%销售%'"), "zp_ReleaseJob"));
            // Both IDs must match: posting 12 belongs to company 2, so asking for it under company
            // 1 gives no rows.
            Assert.Equal("乙公司", Rows(biz.GetOneRelJobByComIDRelID("2", "12"), "zp_ReleaseJob")[0]["com_Name"]);
            Assert.Empty(Rows(biz.GetOneRelJobByComIDRelID("1", "12"), "zp_ReleaseJob"));
            Assert.Equal("软件工程师", Rows(biz.GetHotSort(), "zp_JobSort")[0]["sort_Name"]);
            Assert.Equal("计算机软件", Rows(biz.GetHotTrade(), "zp_Trade")[0]["trade_Name"]);
            // Zeros and an empty string leave every filter off, so all 12 postings match.
            Assert.Equal(12, Rows(biz.AdvanceSearch(0, 0, "", 0, 0, 0, 0, 0), "zp_ReleaseJob").Count);
            Assert.Equal(11, Rows(biz.AdvanceSearch(0, 0, "", 0, 0, 0, 3, 0), "zp_ReleaseJob").Count);
            // Every argument set to the sales posting's values matches it alone; changing one to 1
            // on the next line drops it.
            Assert.Single(Rows(biz.AdvanceSearch(3, 2, "销售", 3, 2, 4, 3, 2), "zp_ReleaseJob"));
            Assert.Empty(Rows(biz.AdvanceSearch(0, 1, "销售", 0, 0, 0, 0, 0), "zp_ReleaseJob"));
        }

        private static DataRowCollection Applications()
        {
            // Lists the applications of user 7, the applicant in every apply test.
            return Rows(new zp_JobApplyBiz().GetJobApply("7"), "zp_JobApply");
        }

        [Fact]
        public void ApplyListAndWithdraw()
        {
            // The posting gives the application a rel_Name for the listing to show.
            new zp_ReleaseJobBiz().Insert_ReleaseJob(Posting(1, "程序员", 1, 1));
            zp_JobApplyBiz biz = new zp_JobApplyBiz();
            Assert.True(biz.Insert_JobApply(new zp_JobApply { User_ID = 7, Cuser_ID = 11, Rel_ID = 1 }));
            Assert.Equal("程序员", Applications()[0]["rel_Name"]);
            // Delete takes a blank model and the ja_ID string read from the listing.
            Assert.True(biz.Delete_JobApply(new zp_JobApply(), Applications()[0]["ja_ID"].ToString()));
            Assert.Empty(Applications());
        }

        [Fact]
        public void ApplyingTwiceWithinADayKeepsOneRow()
        {
            zp_JobApplyBiz biz = new zp_JobApplyBiz();
            biz.Insert_JobApply(new zp_JobApply { User_ID = 7, Rel_ID = 1 });
            // Moves the stored apply time to one second past today's midnight, so the second apply
            // falls on the same day.
            DbHelperSQL.ExecuteSql("update zp_JobApply set ja_ApplyTime=datetime('now','localtime','start of day','+1 seconds')");
            string stored = Applications()[0]["ja_ApplyTime"].ToString();
            // A same-day reapply reports success but neither adds a row nor changes the stored
            // time.
            Assert.True(biz.Insert_JobApply(new zp_JobApply { User_ID = 7, Rel_ID = 1 }));
            Assert.Single(Applications());
            Assert.Equal(stored, Applications()[0]["ja_ApplyTime"]);
        }

        [Fact]
        public void DayOldApplicationIsRefreshed()
        {
            zp_JobApplyBiz biz = new zp_JobApplyBiz();
            biz.Insert_JobApply(new zp_JobApply { User_ID = 7, Rel_ID = 1 });
            // A two-day-old application must be refreshed to today's date by the reapply instead
            // of gaining a second row.
            DbHelperSQL.ExecuteSql("update zp_JobApply set ja_ApplyTime=datetime('now','localtime','-2 days')");
            Assert.True(biz.Insert_JobApply(new zp_JobApply { User_ID = 7, Rel_ID = 1, Ja_ApplyTime = System.DateTime.Now.ToString() }));
            Assert.Single(Applications());
            Assert.StartsWith(System.DateTime.Now.ToString("yyyy-MM-dd"), Applications()[0]["ja_ApplyTime"].ToString());
        }

        [Fact]
        public void SavedPostings()
        {
            zp_JobStowBiz biz = new zp_JobStowBiz();
            Assert.True(biz.Insert_JobStow(new zp_JobStow { User_ID = 7, Cuser_ID = 11, Rel_ID = 1 }));
            // An old save time is refreshed by a repeated save; the single row afterwards shows no
            // duplicate was added.
            DbHelperSQL.ExecuteSql("update zp_JobStow set js_StowTime='2000-01-01 00:00:00'");
            Assert.True(biz.Insert_JobStow(new zp_JobStow { User_ID = 7, Cuser_ID = 11, Rel_ID = 1 }));
            DataRowCollection rows = Rows(biz.GetJobStow("7"), "zp_JobStow");
            Assert.Single(rows);
            Assert.NotEqual("2000-01-01 00:00:00", rows[0]["js_StowTime"]);
            Assert.True(biz.Delete_JobStow(new zp_JobStow(), rows[0]["js_ID"].ToString()));
            Assert.Empty(Rows(biz.GetJobStow("7"), "zp_JobStow"));
        }

        private static zp_CompanyResume Resume(int stow)
        {
            // A delivery of applicant 7's resume 5 to company user 11; rows with Cr_Stow 0 are
            // listed by GetCompanyResume and rows with 1 by GetCompanyResumeStow.
            return new zp_CompanyResume { User_ID = 11, Com_ID = 1, Rel_ID = 1, Puser_ID = 7, Res_ID = 5, Cr_Stow = stow };
        }

        [Fact]
        public void CompanyResumes()
        {
            zp_CompanyResumeBiz biz = new zp_CompanyResumeBiz();
            Assert.True(biz.Insert_CompanyResume(Resume(0)));
            Assert.True(biz.Insert_CompanyResume(Resume(1)));
            DataRow sent = Rows(biz.GetCompanyResume("11"), "zp_CompanyResume")[0];
            Assert.Equal(7L, sent["puser_ID"]);
            string id = sent["cr_ID"].ToString();
            // ValidateCRID is true only when the row belongs to the given company user.
            Assert.True(biz.ValidateCRID("11", id, new zp_CompanyResume()));
            Assert.False(biz.ValidateCRID("12", id, new zp_CompanyResume()));
            // Delete must be given the row's own stow flag: asking with 1 does not remove this
            // Cr_Stow 0 row.
            Assert.False(biz.Delete_CompanyResume(id, 1));
            Assert.True(biz.Delete_CompanyResume(id, 0));
            Assert.Empty(Rows(biz.GetCompanyResume("11"), "zp_CompanyResume"));
            Assert.Equal(5L, Rows(biz.GetCompanyResumeStow("11"), "zp_CompanyResume")[0]["res_ID"]);
        }

        [Fact]
        public void ResumeSentOrSavedTwiceKeepsOneRow()
        {
            zp_CompanyResumeBiz biz = new zp_CompanyResumeBiz();
            // Each kind is inserted twice; every insert reports success, yet each list keeps one
            // row.
            for (int i = 0; i < 2; i++)
            {
                Assert.True(biz.Insert_CompanyResume(Resume(0)));
                Assert.True(biz.Insert_CompanyResume(Resume(1)));
            }
            Assert.Single(Rows(biz.GetCompanyResume("11"), "zp_CompanyResume"));
            Assert.Single(Rows(biz.GetCompanyResumeStow("11"), "zp_CompanyResume"));
        }
    }
}
