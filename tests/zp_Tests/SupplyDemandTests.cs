/*
 * Tests the supply-and-demand side: supply and demand posts, products with keyword search,
 * showcases, named links, and the lists of saved companies, products, showcases and posts. Tests
 * address rows by literal IDs such as 1 and 2, so they rely on each table starting empty and
 * numbering from 1. The R_ tests pin the rules for repeated input: a user cannot hold two links
 * with the same name, and saving an item twice keeps one row with a refreshed date. Old is the
 * fixed past timestamp those tests write, so a refreshed date can be told from it.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using Xunit;
using zp_Biz;
using zp_Dao;
using zp_Model;

namespace zp_Tests
{
    public class SupplyDemandTests : DbTest
    {
        private const string Old = "2000-01-01 00:00:00";

        [Fact]
        public void SupplyDemandPosts()
        {
            gq_SupplyDemandBiz b = new gq_SupplyDemandBiz();
            // St_ID is the post type; Select_SupplyDemand("5", "1") returns only user 5's type-1
            // posts.
            Assert.True(b.Insert_SupplyDemand(new gq_SupplyDemand { User_ID = 5, Com_ID = 3, St_ID = 1, Sd_Title = "供电脑" }));
            Assert.True(b.Insert_SupplyDemand(new gq_SupplyDemand { User_ID = 5, Com_ID = 3, St_ID = 2, Sd_Title = "求手机" }));
            Assert.Equal("供电脑", Rows(b.Select_SupplyDemand("5", "1"), "gq_SupplyDemand")[0]["sd_Title"]);
            Assert.Equal(2, Rows(b.Select_SupplyDemandByCID("3"), "gq_SupplyDemand").Count);
            // The update finds the post by Sd_ID, which is 1 for the first insert.
            Assert.True(b.Update_SupplyDemand(new gq_SupplyDemand { Sd_ID = 1, St_ID = 1, Sd_Title = "供笔记本" }));
            Assert.Equal("供笔记本", Rows(b.Select_SupplyDemandByID("1"), "gq_SupplyDemand")[0]["sd_Title"]);
            Assert.True(b.Delete_SupplyDemandByID("1"));
            Assert.Empty(Rows(b.Select_SupplyDemandByID("1"), "gq_SupplyDemand"));
        }

        [Fact]
        public void ProductsAndKeySearch()
        {
            gq_IssueProductBiz b = new gq_IssueProductBiz();
            Assert.True(b.Insert_IssueProduct(new gq_IssueProduct { User_ID = 5, Com_ID = 3, Ip_Title = "笔记本", Ip_Key = "电脑,笔记本" }));
            // This key holds a literal %, and the search below shows % is matched as plain text
            // and not as a wildcard.
            Assert.True(b.Insert_IssueProduct(new gq_IssueProduct { User_ID = 6, Com_ID = 4, Ip_Title = "手机", Ip_Key = "手机%" }));
            Assert.Equal("笔记本", Rows(b.Select_SupplyDemand("5"), "gq_IssueProduct")[0]["ip_Title"]);
            Assert.Single(Rows(b.Select_IssueProductByCID("4"), "gq_IssueProduct"));
            // Key search finds a word anywhere in the comma-separated key list.
            Assert.Equal("笔记本", Rows(b.Select_IssueProductByKey("电脑"), "gq_IssueProduct")[0]["ip_Title"]);
            Assert.Single(Rows(b.Select_IssueProductByKey("%"), "gq_IssueProduct"));
            Assert.True(b.Update_IssueProduct(new gq_IssueProduct { Ip_ID = 2, Ip_Title = "智能手机" }));
            Assert.Equal("智能手机", Rows(b.Select_IssueProductByID("2"), "gq_IssueProduct")[0]["ip_Title"]);
            Assert.True(b.Delete_IssueProductByID("2"));
            Assert.Empty(Rows(b.Select_IssueProductByID("2"), "gq_IssueProduct"));
        }

        [Fact]
        public void Showcases()
        {
            gq_ShowBiz b = new gq_ShowBiz();
            Assert.True(b.Insert_Show(new gq_Show { User_ID = 5, Com_ID = 3, S_Name = "电子展" }));
            Assert.Equal("电子展", Rows(b.Select_Show("5"), "gq_Show")[0]["s_Name"]);
            Assert.True(b.Update_Show(new gq_Show { S_ID = 1, S_Name = "机械展" }));
            Assert.Equal("机械展", Rows(b.Select_ShowByCID("3"), "gq_Show")[0]["s_Name"]);
            Assert.True(b.Delete_ShowByID("1"));
            Assert.Empty(Rows(b.Select_ShowByID("1"), "gq_Show"));
        }

        [Fact]
        public void Links()
        {
            gq_CatenaBiz b = new gq_CatenaBiz();
            Assert.True(b.Insert_Catena(new gq_Catena { User_ID = 5, C_Name = "办公用品" }));
            // Updating a link to its own current name succeeds, so the duplicate-name rule leaves
            // out the row being updated.
            Assert.True(b.Update_Catena(new gq_Catena { C_ID = 1, User_ID = 5, C_Name = "办公用品" }));
            Assert.True(b.Update_Catena(new gq_Catena { C_ID = 1, User_ID = 5, C_Name = "电脑配件" }));
            Assert.Equal("电脑配件", Rows(b.Select_Catena("5"), "gq_Catena")[0]["c_Name"]);
            Assert.True(b.Delete_Catena("1"));
            Assert.Empty(Rows(b.Select_Catena("5"), "gq_Catena"));
        }

        [Fact]
        public void SavedCompanies()
        {
            // The saved-company listing reads com_Name from zp_Company, so company 7 is inserted
            // directly.
            DbHelperSQL.ExecuteSql("insert into zp_Company(com_ID,com_Name) values(7,'华为')");
            gq_StowCompanyBiz b = new gq_StowCompanyBiz();
            Assert.True(b.Insert_StowCompany(new gq_StowCompany { User_ID = 5, Com_SID = 7 }));
            DataRow r = Rows(b.Select_StowCompany("5"), "gq_StowCompany")[0];
            Assert.Equal("华为", r["com_Name"]);
            Assert.True(b.Delete_StowCompany(r["sc_ID"].ToString()));
            Assert.Empty(Rows(b.Select_StowCompany("5"), "gq_StowCompany"));
        }

        [Fact]
        public void SavedProducts()
        {
            // The saved-product listing shows ip_Title from the product row, so the product is
            // created first.
            new gq_IssueProductBiz().Insert_IssueProduct(new gq_IssueProduct { User_ID = 8, Ip_Title = "笔记本" });
            gq_StowProducBiz b = new gq_StowProducBiz();
            Assert.True(b.Insert_StowProduct(new gq_StowProduct { User_ID = 5, Ip_ID = 1 }));
            DataRow r = Rows(b.Select_StowProduct("5"), "gq_StowProduct")[0];
            Assert.Equal("笔记本", r["ip_Title"]);
            Assert.True(b.Delete_StowProduct(r["sp_ID"].ToString()));
            Assert.Empty(Rows(b.Select_StowProduct("5"), "gq_StowProduct"));
        }

        [Fact]
        public void SavedShowcases()
        {
            new gq_ShowBiz().Insert_Show(new gq_Show { User_ID = 8, S_Name = "电子展" });
            gq_StowShowBiz b = new gq_StowShowBiz();
            Assert.True(b.Insert_StowShow(new gq_StowShow { User_ID = 5, S_ID = 1 }));
            DataRow r = Rows(b.Select_StowShow("5"), "gq_StowShow")[0];
            Assert.Equal("电子展", r["s_Name"]);
            Assert.True(b.Delete_StowShow(r["ss_ID"].ToString()));
            Assert.Empty(Rows(b.Select_StowShow("5"), "gq_StowShow"));
        }

        [Fact]
        public void SavedPostsSplitBySupplyAndDemand()
        {
            gq_SupplyDemandBiz sd = new gq_SupplyDemandBiz();
            sd.Insert_SupplyDemand(new gq_SupplyDemand { User_ID = 8, St_ID = 1, Sd_Title = "供电脑" });
            sd.Insert_SupplyDemand(new gq_SupplyDemand { User_ID = 8, St_ID = 2, Sd_Title = "求手机" });
            gq_StowSupplyBiz b = new gq_StowSupplyBiz();
            Assert.True(b.Insert_StowSupply(new gq_StowSupply { User_ID = 5, Sd_ID = 1 }));
            Assert.True(b.Insert_StowSupply(new gq_StowSupply { User_ID = 5, Sd_ID = 2 }));
            // Select_StowSupply1 and Select_StowSupply2 list saved type-1 and type-2 posts
            // separately.
            DataRow r = Rows(b.Select_StowSupply1("5"), "gq_StowSupply")[0];
            Assert.Equal("供电脑", r["sd_Title"]);
            Assert.Equal("求手机", Rows(b.Select_StowSupply2("5"), "gq_StowSupply")[0]["sd_Title"]);
            // Deleting by the ss_ID from the listing removes the type-1 entry; only that list is
            // checked afterwards.
            Assert.True(b.Delete_StowSupply(r["ss_ID"].ToString()));
            Assert.Empty(Rows(b.Select_StowSupply1("5"), "gq_StowSupply"));
        }

        [Fact]
        public void R_SecondLinkUnderATakenNameIsRefused()
        {
            gq_CatenaBiz b = new gq_CatenaBiz();
            Assert.True(b.Insert_Catena(new gq_Catena { User_ID = 5, C_Name = "办公用品" }));
            // Names are unique per user: the same name is refused a second time for user 5 but
            // accepted for user 6.
            Assert.False(b.Insert_Catena(new gq_Catena { User_ID = 5, C_Name = "办公用品" }));
            Assert.True(b.Insert_Catena(new gq_Catena { User_ID = 6, C_Name = "办公用品" }));
            Assert.True(b.Insert_Catena(new gq_Catena { User_ID = 5, C_Name = "电脑配件" }));
            // Renaming link 3, user 5's second link, to a name user 5 already holds fails and
            // leaves its name unchanged.
            Assert.False(b.Update_Catena(new gq_Catena { C_ID = 3, User_ID = 5, C_Name = "办公用品" }));
            // Index 1 is link 3, listed after link 1.
            Assert.Equal("电脑配件", Rows(b.Select_Catena("5"), "gq_Catena")[1]["c_Name"]);
        }

        [Fact]
        public void R_AnItemSavedTwiceKeepsOneRowWithANewDate()
        {
            // The company for user 8 is the first company row, which the saved-company entry
            // reaches as Com_SID 1.
            DbHelperSQL.ExecuteSql("insert into zp_Company(user_ID,com_Name) values(8,'华为')");
            new gq_IssueProductBiz().Insert_IssueProduct(new gq_IssueProduct { User_ID = 8 });
            new gq_ShowBiz().Insert_Show(new gq_Show { User_ID = 8 });
            new gq_SupplyDemandBiz().Insert_SupplyDemand(new gq_SupplyDemand { User_ID = 8, St_ID = 2 });
            SaveAll();
            // Each entry joins a table with its date column into one parameterised update, so all
            // four saves get the Old date.
            foreach (string t in new[] { "gq_StowCompany set sc_Date", "gq_StowProduct set sp_Date", "gq_StowShow set ss_Date", "gq_StowSupply set ss_Date" })
            {
                DbHelperSQL.ExecuteSql("update " + t + "=@old", new SqliteParameter("@old", Old));
            }
            // Saving the same four items again must refresh each row's date rather than add rows.
            SaveAll();
            OneRowWithNewDate(new gq_StowCompanyBiz().Select_StowCompany("5"), "gq_StowCompany", "sc_Date");
            OneRowWithNewDate(new gq_StowProducBiz().Select_StowProduct("5"), "gq_StowProduct", "sp_Date");
            OneRowWithNewDate(new gq_StowShowBiz().Select_StowShow("5"), "gq_StowShow", "ss_Date");
            // Post 1 was inserted with St_ID 2, so it appears in the type-2 list.
            OneRowWithNewDate(new gq_StowSupplyBiz().Select_StowSupply2("5"), "gq_StowSupply", "ss_Date");
        }

        private static void SaveAll()
        {
            Assert.True(new gq_StowCompanyBiz().Insert_StowCompany(new gq_StowCompany { User_ID = 5, Com_SID = 1 }));
            Assert.True(new gq_StowProducBiz().Insert_StowProduct(new gq_StowProduct { User_ID = 5, Ip_ID = 1 }));
            Assert.True(new gq_StowShowBiz().Insert_StowShow(new gq_StowShow { User_ID = 5, S_ID = 1 }));
            Assert.True(new gq_StowSupplyBiz().Insert_StowSupply(new gq_StowSupply { User_ID = 5, Sd_ID = 1 }));
        }

        /// <summary>
        /// Checks there is exactly one row and its date is no longer Old but a yyyy-MM-dd HH:mm:ss
        /// string; the cast requires the column to be text.
        /// </summary>
        private static void OneRowWithNewDate(DataSet ds, string table, string column)
        {
            Assert.Equal(1, Rows(ds, table).Count);
            string date = (string)Rows(ds, table)[0][column];
            Assert.NotEqual(Old, date);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", date);
        }
    }
}
