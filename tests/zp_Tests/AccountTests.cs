/*
 * Exercises the account side through its business classes: registration, login and account
 * settings, company profiles and recommendation, member photos, mail subscriptions, site mails and
 * the view counters. Register and AddCompany create a row through the business layer and then read
 * it back, so tests start from an ID the store assigned rather than a fixed one. Each test reads
 * its result back through a different query than the one that wrote it, so a write and the read
 * path that uses it are checked together.
 */
using System.Data;
using Xunit;
using zp_Biz;
using zp_Model;

namespace zp_Tests
{
    public class AccountTests : DbTest
    {
        private zp_User Register(string name)
        {
            zp_UserBiz ub = new zp_UserBiz();
            ub.User_Register(new zp_User { User_Name = name, User_Pwd = "pw", User_Email = name + "@mail.cn", User_Type = 2 });
            return ub.User_Login(new zp_User { User_Name = name, User_Pwd = "pw" });
        }

        /// <summary>
        /// Inserts a company for the given user in trade 1 and city 3, then looks it up by user ID
        /// to learn the generated Com_ID; calls for different users give different companies.
        /// </summary>
        private zp_Company AddCompany(int user_ID)
        {
            zp_CompanyBiz cb = new zp_CompanyBiz();
            cb.Insert_Company(new zp_Company { User_ID = user_ID, Com_Name = "华信", Trade_ID = 1, City_Code = 3 });
            return cb.GetCompanyByUserID(user_ID.ToString());
        }

        [Fact]
        public void RegisterCheckNameAndLogin()
        {
            zp_UserBiz ub = new zp_UserBiz();
            Assert.True(ub.User_Register(new zp_User { User_Name = "li", User_Pwd = "pw", User_Type = 2 }));
            // User_Repeat is true for a name already taken and false for an unused one.
            Assert.True(ub.User_Repeat(new zp_User { User_Name = "li" }));
            Assert.False(ub.User_Repeat(new zp_User { User_Name = "wang" }));
            zp_User user = ub.User_Login(new zp_User { User_Name = "li", User_Pwd = "pw" });
            // A successful login returns the stored row, so a nonzero ID shows the credentials
            // matched; this first login leaves the login count at 1.
            Assert.NotEqual(0, user.User_ID);
            Assert.Equal(1, user.User_LoginNum);
            // The registration time is filled in by the store; the caller never sets it.
            Assert.NotNull(ub.GetUserAllInfo(user.User_ID.ToString()).User_RegistTime);
            Assert.Equal(2, ub.GetUserType("li"));
        }

        [Fact]
        public void WrongPasswordGivesUserIDZero()
        {
            Register("li");
            // A failed login returns an empty user object, not null, so callers test User_ID
            // against 0.
            Assert.Equal(0, new zp_UserBiz().User_Login(new zp_User { User_Name = "li", User_Pwd = "bad" }).User_ID);
        }

        [Fact]
        public void AccountSettings()
        {
            zp_UserBiz ub = new zp_UserBiz();
            zp_User user = Register("li");
            user.User_Pwd = "new";
            user.User_Email = "li@site.cn";
            user.User_IsOpen = 1;
            // The three updates are joined with &&, so a false from one skips the rest and fails
            // the assertion.
            Assert.True(ub.User_UpdatePwd(user) && ub.User_UpdateEmail(user) && ub.User_UpdateEmailOpen(user));
            // Logging in with the new password proves the password change, and the same returned
            // record shows the email and visibility changes.
            zp_User stored = ub.User_Login(new zp_User { User_Name = "li", User_Pwd = "new" });
            Assert.Equal("li@site.cn", stored.User_Email);
            Assert.Equal(1, stored.User_IsOpen);

            // Exactly one resume row exists for this user, and the assertion below expects
            // user_ResumeNum to be 1 after the update.
            new zp_CompanyResumeBiz().Insert_CompanyResume(new zp_CompanyResume { User_ID = user.User_ID, Puser_ID = 9, Rel_ID = 1, Res_ID = 1 });
            Assert.True(ub.Update_ResumeNumAndTime(user.User_ID.ToString()));
            // The counter is read through the mail query's zp_User table; integer columns come
            // back as long, hence 1L.
            Assert.Equal(1L, new zp_EmailBiz().GetEmail(user.User_ID.ToString()).Tables["zp_User"].Rows[0]["user_ResumeNum"]);
        }

        [Fact]
        public void CompanyProfile()
        {
            zp_CompanyBiz cb = new zp_CompanyBiz();
            zp_Company com = AddCompany(7);
            Assert.True(cb.IsExistComID(com.Com_ID.ToString()));
            com.Com_Name = "华信科技";
            Assert.True(cb.Update_Company(com));
            Assert.Equal("华信科技", cb.GetCompany(new zp_Company { Com_ID = com.Com_ID }).Com_Name);
            Assert.Equal(7, cb.GetCompanyByComID(com.Com_ID.ToString()).User_ID);
            // Update_ComDate takes the numeric ID, while most other company lookups take it as a
            // string.
            Assert.True(cb.Update_ComDate(com.Com_ID));
            Assert.Equal("华信科技", cb.GetCompanyDS(com.Com_ID.ToString()).Tables["zp_Company"].Rows[0]["com_Name"]);
        }

        [Fact]
        public void UnknownComIDDoesNotExist()
        {
            Assert.False(new zp_CompanyBiz().IsExistComID("99"));
        }

        [Fact]
        public void CompanyRecommendation()
        {
            zp_CompanyBiz cb = new zp_CompanyBiz();
            AddCompany(1);
            zp_Company com = AddCompany(2);
            // Two companies exist but only this one is marked, so the single row from GetTJ shows
            // the mark is per company.
            Assert.True(cb.RelTJ(com.Com_ID.ToString()));
            DataTable tj = cb.GetTJ().Tables["zp_Company"];
            Assert.Single(tj.Rows);
            // Com_ID is an int on the model but the DataSet column holds a long, hence the cast.
            Assert.Equal((long)com.Com_ID, tj.Rows[0]["com_ID"]);
        }

        [Fact]
        public void Photo()
        {
            zp_PhotoBiz pb = new zp_PhotoBiz();
            // With no photo stored, GetPhoto returns an object with P_ID 0 rather than null; the
            // same check after Delete_Photo proves the row is gone.
            Assert.Equal(0, pb.GetPhoto("5").P_ID);
            Assert.True(pb.Insert_Photo(new zp_Photo { User_ID = 5, P_UserPhotoPath = "a.jpg" }));
            // Both updates find the row by User_ID; the path still reading b.jpg after the
            // open-flag update shows that update leaves the path alone.
            Assert.True(pb.Update_Photo(new zp_Photo { User_ID = 5, P_UserPhotoPath = "b.jpg" }));
            Assert.True(pb.Update_PhotoIsOpen(new zp_Photo { User_ID = 5, P_IsOpen = 1 }));
            zp_Photo photo = pb.GetPhoto("5");
            Assert.Equal("b.jpg", photo.P_UserPhotoPath);
            Assert.Equal(1, photo.P_IsOpen);
            Assert.True(pb.Delete_Photo("5"));
            Assert.Equal(0, pb.GetPhoto("5").P_ID);
        }

        [Fact]
        public void MailSubscription()
        {
            zp_EmailBiz eb = new zp_EmailBiz();
            string id = Register("li").User_ID.ToString();
            // Subscribes the user to the comma-separated list 1,2.
            Assert.True(eb.Update_Email(id, "1,2"));
            // GetSub gives "0" until a mail has been marked sent for that subscription and
            // address, and "1" afterwards.
            Assert.Equal("0", eb.GetSub("1,2", "li@mail.cn"));
            // Update_HasSend must match both the address and the user, so an address the user does
            // not have updates nothing and returns false.
            Assert.False(eb.Update_HasSend("old@mail.cn", id));
            Assert.True(eb.Update_HasSend("li@mail.cn", id));
            Assert.Equal("1", eb.GetSub("1,2", "li@mail.cn"));
            Assert.Equal("1,2", eb.GetEmail(id).Tables["zp_User"].Rows[0]["user_Sub"]);
        }

        [Fact]
        public void SiteMails()
        {
            zp_EmailBiz eb = new zp_EmailBiz();
            Assert.True(eb.Insert_Email(new zp_Email { E_Title = "first", E_Type = 1 }));
            Assert.True(eb.Insert_Email(new zp_Email { E_Title = "second", E_Type = 2 }));
            // Select_Top1Email returns an ID as a string; the test expects it to be the second,
            // later insert.
            string top = eb.Select_Top1Email();
            Assert.Equal("second", eb.Select_EmailByID(top).E_Title);
            Assert.Equal(2, eb.Select_Email().Tables["zp_Email"].Rows.Count);
        }

        [Fact]
        public void CountersShowWhereTheSiteReadsThem()
        {
            zp_AllCountBiz cb = new zp_AllCountBiz();
            zp_Company com = AddCompany(1);
            new zp_ReleaseJobBiz().Insert_ReleaseJob(new zp_ReleaseJob { User_ID = 1, Com_ID = com.Com_ID, Rel_Name = "程序员" });
            new zp_ResumeBiz().Add_ResumeName(new zp_Resume { User_ID = 2, Res_Name = "我的简历" });
            // Each call raises one counter: company, trade 3, posting 1 and resume 1; an unknown
            // resume such as 99 returns false.
            Assert.True(cb.ComCount(com.Com_ID.ToString()));
            Assert.True(cb.TradeCount("3"));
            Assert.True(cb.RelCount("1"));
            Assert.True(cb.ResCount("1"));
            Assert.False(cb.ResCount("99"));
            // The company counter is read back from the company DataSet, where it is a long.
            Assert.Equal(1L, new zp_CompanyBiz().GetCompanyDS(com.Com_ID.ToString()).Tables[0].Rows[0]["com_Count"]);
            // The hot-trade list is expected to start with trade 3, the only trade counted above.
            Assert.Equal("机械制造", new BasicTableBiz().GetHotTrade().Tables["zp_Trade"].Rows[0]["trade_Name"]);
            // On the posting model Rel_Count is an int, while the resume DataSet below gives
            // res_Count as a long.
            Assert.Equal(1, new zp_ReleaseJobBiz().GetOneReleaseJob(new zp_ReleaseJob { Rel_ID = 1 }).Rel_Count);
            Assert.Equal(1L, new zp_ResumeBiz().GetResumeInfo("1").Tables["ResumeInfo"].Rows[0]["res_Count"]);
        }
    }
}
