/*
 * Tests resumes and their parts (education, languages, work experience, personal details) through
 * the business classes, along with resume search, the combined resume view and recommendation.
 * NewResume inserts a resume and then finds its generated ID with Select_ResumeID, because the
 * insert returns only success. Raw SQL sets edit times to fixed old values so the tests can see
 * which calls stamp a new one. One test points the shared connection string at a path that cannot
 * exist to check that lookups keep the driver's error as the inner exception.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;
using zp_Biz;
using zp_Dao;
using zp_Model;

namespace zp_Tests
{
    public class ResumeTests : DbTest
    {
        /// <summary>
        /// The Assert inside makes a failed insert fail the calling test at once.
        /// </summary>
        private static zp_Resume NewResume(string name, int user, int trade, int sort)
        {
            zp_ResumeBiz biz = new zp_ResumeBiz();
            zp_Resume res = new zp_Resume { Res_Name = name, User_ID = user, Trade_ID = trade, Sort_ID = sort };
            Assert.True(biz.Add_ResumeName(res));
            res.Res_ID = int.Parse(biz.Select_ResumeID(res));
            return res;
        }

        /// <summary>
        /// Resume queries name their result table zp_Resume, so this overload needs only the
        /// DataSet.
        /// </summary>
        private static DataRowCollection Rows(DataSet ds)
        {
            return ds.Tables["zp_Resume"].Rows;
        }

        [Fact]
        public void ResumeRecordAndEdits()
        {
            zp_ResumeBiz biz = new zp_ResumeBiz();
            zp_Resume res = NewResume("简历一", 1, 1, 1);
            string id = res.Res_ID.ToString();
            // An old edit time lets the checks at the end show that the edits stamped a new one.
            DbHelperSQL.ExecuteSql("update zp_Resume set res_EditTime='2000-01-01 00:00:00'");
            // These update methods return the affected row count (1 for the one resume), where
            // most other updates return bool.
            Assert.Equal(1, biz.update_ResumeName(id, "简历二"));
            Assert.Equal(1, biz.update_ResumeSkill(id, "C#"));
            res.Trade_ID = 2; res.Sort_ID = 3; res.Jw_CityName = "北京"; res.Jw_WillMoney = 5000;
            Assert.Equal(1, biz.update_ResumeWish(res));
            res.Trade_ID = 4; res.Jw_CityName = "上海";
            // The view later shows the new city but still trade 2, so this second wish update does
            // not store Trade_ID.
            Assert.Equal(1, biz.update_ResumeWish2(res));
            res.Res_GoalName = "程序员"; res.Res_GoalScore = "90";
            Assert.Equal(1, biz.update_GoalScore(res));
            // Only the IDs 5, 6 and 7 are used; no such entries are stored, and the view reads
            // them back as plain columns.
            Assert.Equal(1, biz.update_ResumeEduLanExp(new zp_Education { Edu_ID = 5, Res_ID = res.Res_ID }, new zp_ResumeLanguage { Rl_ID = 6 }, new zp_ResumeJobExperience { Exp_ID = 7 }));

            DataRow row = biz.GetResumeInfo(id).Tables["ResumeInfo"].Rows[0];
            // Integer columns arrive as long and the wished salary as double, hence 2L and 5000.0.
            Assert.Equal(new object[] { "简历二", "C#", 2L, 3L, "上海", 5000.0, "程序员" },
                new[] { row["res_Name"], row["res_Skill"], row["trade_ID"], row["sort_ID"], row["jw_CityName"], row["jw_WillMoney"], row["res_GoalName"] });
            Assert.Equal(new object[] { 5L, 6L, 7L }, new[] { row["edu_ID"], row["rl_ID"], row["exp_ID"] });
            // GetResumeCount returns the count as a string.
            Assert.Equal("1", biz.GetResumeCount("1"));
            Assert.Single(Rows(biz.GetResumeByUser("1")));
            Assert.Equal("2", biz.GetJobID("3"));
            // GetEditTime for user 1 matches the view's res_EditTime and is a new time in the
            // fixed text format.
            Assert.Equal(row["res_EditTime"], biz.GetEditTime("1"));
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", biz.GetEditTime("1"));
            Assert.NotEqual("2000-01-01 00:00:00", biz.GetEditTime("1"));

            // An education entry for the resume lets the test show that Delete_Resume also removes
            // dependent entries.
            new zp_EducationBiz().Insert_Education(new zp_Education { User_ID = 1, Res_ID = res.Res_ID, Edu_School = "清华" });
            Assert.True(biz.Delete_Resume(res));
            Assert.Equal("0", biz.GetResumeCount("1"));
            Assert.Empty(new zp_EducationBiz().GetEducationByResID(id).Tables["zp_Education"].Rows);
        }

        [Fact]
        public void EducationEntries()
        {
            zp_EducationBiz biz = new zp_EducationBiz();
            zp_Education edu = new zp_Education { User_ID = 1, Res_ID = 1, Edu_School = "清华", Edu_BeginTime = "2000-09", Edu_EndTime = "2004-07", Qua_ID = 3 };
            Assert.True(biz.Insert_Education(edu));
            // Select_EducationID finds the new row's ID from the same model used for the insert.
            string id = biz.Select_EducationID(edu);
            Assert.Equal("清华", biz.GetEducationByEduID(id).Edu_School);
            edu.Edu_ID = int.Parse(id); edu.Edu_School = "北大";
            Assert.True(biz.Update_Education(edu));
            Assert.Equal("北大", biz.GetEducationByResID("1").Tables["zp_Education"].Rows[0]["edu_School"]);
            Assert.True(biz.Delete_Education(edu));
            // A deleted entry comes back as an object with ID 0, not null; the language and
            // experience tests use the same check.
            Assert.Equal(0, biz.GetEducationByEduID(id).Edu_ID);
        }

        [Fact]
        public void LanguageEntries()
        {
            zp_ResumeLanguageBiz biz = new zp_ResumeLanguageBiz();
            zp_ResumeLanguage lan = new zp_ResumeLanguage { User_ID = 1, Res_ID = 1, Lan_ID = 1, Qua_ID = 2 };
            Assert.True(biz.Insert_ResumeLanguage(lan));
            string id = biz.GetResLanByResID("1").Tables["zp_ResumeLanguage"].Rows[0]["rl_ID"].ToString();
            lan = biz.GetResLanByRLID(id);
            Assert.Equal(2, lan.Qua_ID);
            lan.Lan_ID = 2;
            Assert.True(biz.Update_ResumeLanguage(lan));
            Assert.Equal(2, biz.GetResLanByRLID(id).Lan_ID);
            Assert.True(biz.Delete_ResumeLanguage(lan));
            Assert.Equal(0, biz.GetResLanByRLID(id).Rl_ID);
        }

        [Fact]
        public void WorkExperienceEntries()
        {
            zp_ResumeJobExperienceBiz biz = new zp_ResumeJobExperienceBiz();
            zp_ResumeJobExperience exp = new zp_ResumeJobExperience { User_ID = 1, Res_ID = 1, Exp_CompanyName = "甲公司", Exp_BeginTime = "2004-07", Exp_Job = "工程师" };
            Assert.True(biz.Insert_JobExperience(exp));
            string id = biz.Select_ResExperienceID(exp);
            Assert.Equal("工程师", biz.GetResJobExpByExpID(id).Exp_Job);
            exp.Exp_ID = int.Parse(id); exp.Exp_Job = "经理";
            Assert.True(biz.Update_JobExperience(exp));
            Assert.Equal("经理", biz.GetResJobExpByResID("1").Tables["zp_ResumeJobExperience"].Rows[0]["exp_Job"]);
            Assert.True(biz.Delete_JobExperience(exp));
            Assert.Equal(0, biz.GetResJobExpByExpID(id).Exp_ID);
        }

        [Fact]
        public void PersonalDetails()
        {
            zp_UserBasicInfoBiz biz = new zp_UserBasicInfoBiz();
            // The birthday is a DateTime and must come back unchanged.
            zp_UserBasicInfo be = new zp_UserBasicInfo { User_ID = 1, Ub_Name = "张三", Ub_Birthday = new System.DateTime(1990, 5, 6), Pol_ID = 3 };
            Assert.True(biz.Add_UserBasicInfo(be));
            zp_UserBasicInfo got = biz.Select_UserBasicInfo("1");
            Assert.Equal(new System.DateTime(1990, 5, 6), got.Ub_Birthday);
            zp_Resume res = NewResume("简历", 1, 1, 1);
            got.Ub_Name = "李四";
            // The update takes a resume ID as well and returns false for an unknown one, as 99
            // shows below.
            Assert.True(biz.UpDate_UserBasicInfo(got, res.Res_ID.ToString()));
            Assert.Equal("李四", biz.Select_UserBasicInfo("1").Ub_Name);
            Assert.False(biz.UpDate_UserBasicInfo(got, "99"));
            // A user with no details gets an object with Ub_ID 0.
            Assert.Equal(0, biz.Select_UserBasicInfo("2").Ub_ID);
            Assert.Equal("中共党员", biz.GetPoliticalByID(got.Pol_ID));
        }

        [Fact]
        public void ResumeSearchAndView()
        {
            zp_ResumeBiz biz = new zp_ResumeBiz();
            zp_Resume a = NewResume("Java", 1, 1, 1);
            zp_Resume b = NewResume("销售", 2, 2, 3);
            NewResume("测试", 3, 1, 2);
            // All three resumes get the same old edit time; editing resume b afterwards gives it a
            // newer one, and the test expects it first in the top-20 list.
            DbHelperSQL.ExecuteSql("update zp_Resume set res_EditTime='2020-01-01 00:00:00'");
            biz.update_ResumeSkill(b.Res_ID.ToString(), "C#");
            Assert.Equal("销售", Rows(biz.GetResumeTop20())[0]["res_Name"]);
            Assert.Equal(3, Rows(biz.GetResumeTop10()).Count);
            Assert.Equal(3, Rows(biz.GetAllResume()).Count);
            // SelectResByCondition takes a raw SQL condition string.
            Assert.Equal(2, Rows(biz.SelectResByCondition("trade_ID=1")).Count);
            // A zero argument or null text leaves that filter off; the nonzero values here single
            // out one resume each.
            Assert.Equal("销售", Rows(biz.AdvanceSearch(3, 0, null))[0]["res_Name"]);
            Assert.Single(Rows(biz.AdvanceSearch(0, 1, "Java")));
            Assert.Equal(2, Rows(biz.GetResumeByTradeID("1")).Count);
            Assert.Equal(2, Rows(biz.GetResumeByJob("1")).Count);
            Assert.Equal("销售", Rows(biz.GetResumeByJobSort("3"))[0]["res_Name"]);

            new zp_UserBasicInfoBiz().Add_UserBasicInfo(new zp_UserBasicInfo { User_ID = 1, Ub_Name = "张三", Mz_ID = 2 });
            new zp_EducationBiz().Insert_Education(new zp_Education { User_ID = 1, Res_ID = a.Res_ID, Edu_School = "清华", Qua_ID = 3 });
            new zp_ResumeLanguageBiz().Insert_ResumeLanguage(new zp_ResumeLanguage { User_ID = 1, Res_ID = a.Res_ID, Lan_ID = 1, Qua_ID = 3 });
            new zp_ResumeJobExperienceBiz().Insert_JobExperience(new zp_ResumeJobExperience { User_ID = 1, Res_ID = a.Res_ID, Trade_ID = 1 });
            // GetResume returns the resume and the owner's details, education, language and
            // experience, each in its own named table with lookup names resolved.
            DataSet ds = biz.GetResume(a.Res_ID.ToString(), "1");
            Assert.Equal("Java", Rows(ds)[0]["res_Name"]);
            Assert.Equal("回族", ds.Tables["zp_UserBasicInfo"].Rows[0]["mz_Name"]);
            Assert.Equal("本科", ds.Tables["zp_Education"].Rows[0]["qua_Name"]);
            Assert.Equal("精通", ds.Tables["zp_ResumeLanguage"].Rows[0]["lq_Name"]);
            Assert.Equal("计算机软件", ds.Tables["zp_ResumeJobExperience"].Rows[0]["trade_Name"]);
        }

        [Fact]
        public void GetResumeOfUnknownIDIsNull()
        {
            // An unknown resume gives null rather than an empty DataSet; the next test shows the
            // same for an unknown trade.
            Assert.Null(new zp_ResumeBiz().GetResume("99", "1"));
        }

        [Fact]
        public void ResumeByUnknownTradeIsNull()
        {
            Assert.Null(new zp_ResumeBiz().GetResumeByTradeID("99"));
        }

        [Fact]
        public void ResumeLookupFailureKeepsItsCause()
        {
            // DbHelperSQL.connectionString is static, and pointing it at a folder that does not
            // exist makes every lookup below fail to open the database.
            DbHelperSQL.connectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "no such folder", "zp.db");
            zp_ResumeBiz biz = new zp_ResumeBiz();
            // Each lookup throws a plain Exception whose InnerException is the driver's
            // SqliteException.
            Assert.IsType<SqliteException>(Assert.Throws<Exception>(() => biz.GetResume("1", "1")).InnerException);
            Assert.IsType<SqliteException>(Assert.Throws<Exception>(() => biz.GetResumeByTradeID("1")).InnerException);
            Assert.IsType<SqliteException>(Assert.Throws<Exception>(() => biz.GetResumeByJob("1")).InnerException);
            Assert.IsType<SqliteException>(Assert.Throws<Exception>(() => biz.GetResumeByJobSort("1")).InnerException);
        }

        [Fact]
        public void ResumeRecommendation()
        {
            zp_ResumeBiz biz = new zp_ResumeBiz();
            zp_Resume a = NewResume("甲", 1, 1, 1);
            NewResume("乙", 2, 1, 1);
            // ResTJ marks a resume as recommended and returns false for an unknown ID; GetTJ then
            // lists only the marked one.
            Assert.True(biz.ResTJ(a.Res_ID.ToString()));
            Assert.False(biz.ResTJ("99"));
            Assert.Equal("甲", Assert.Single(Rows(biz.GetTJ()).Cast<DataRow>())["res_Name"]);
        }
    }
}
