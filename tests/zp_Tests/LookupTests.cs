/*
 * Checks the seeded lookup tables through the business classes: the trade, job-sort, city and
 * work-time lists, and the helpers that turn an ID into a name. The expected values come from the
 * seed data, and an unknown ID gives an empty string rather than null or an error.
 */
using System.Data;
using Xunit;
using zp_Biz;

namespace zp_Tests
{
    public class LookupTests : DbTest
    {
        [Fact]
        public void LookupListsReturnTheSeededRows()
        {
            BasicTableBiz bt = new BasicTableBiz();
            Assert.Equal("计算机软件", bt.GetTrade().Tables["zp_Trade"].Rows[0]["trade_Name"]);
            // GetJobSort, GetCity and GetGQJobSort each filter by the given ID, and the seed has
            // two matching rows for each.
            Assert.Equal(2, bt.GetJobSort("1").Tables["zp_JobSort"].Rows.Count);
            Assert.Equal(2, bt.GetCity("3").Tables["zp_City"].Rows.Count);
            Assert.Equal(2, bt.GetGQJobSort("1").Tables[0].Rows.Count);
            Assert.Equal(2, new zp_BasicTableBiz().GetListForProvince("city_ID,city_Name", "zp_City", 3).Tables["zp_City"].Rows.Count);
        }

        [Fact]
        public void NamesByID()
        {
            zp_ReleaseJobBiz rj = new zp_ReleaseJobBiz();
            Assert.Equal("电子技术", rj.IsExistTradeID("2"));
            // An unknown trade gives an empty string, as GetConName does for 99 below.
            Assert.Equal("", rj.IsExistTradeID("99"));
            Assert.Equal("计算机类", rj.IsExistJobID("1"));
            Assert.Equal("会计", rj.IsExistSortID("4"));
            zp_BasicTableBiz bt = new zp_BasicTableBiz();
            Assert.Equal("3", bt.GetFatherID("4"));
            Assert.Equal("上海", bt.GetProvinceByProCode("2"));
            Assert.Equal("天河区", bt.GetQuaName(3));
            Assert.Equal("", bt.GetConName(99));
            Assert.Equal("兼职", new BasicTableBiz().GeWorkTimeByID("wt_ID", "2").Tables["zp_WorkTime"].Rows[0]["wt_Name"]);
            Assert.Equal("回族", new zp_UserBasicInfoBiz().GetMinZuByID(2));
        }
    }
}
