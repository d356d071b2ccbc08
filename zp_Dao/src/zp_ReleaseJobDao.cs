using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 企业招聘信息表 zp_ReleaseJob 的数据访问类。A posting has no trade column of its own: its trade
    /// is its company's (zp_Company.trade_ID through com_ID). Lists show the newest postings first,
    /// by rel_CreateTime.
    /// </summary>
    public class zp_ReleaseJobDao
    {
        /// <summary>
        /// 新增一条招聘信息记录，发布时间与修改时间为当前时间，浏览次数为0
        /// </summary>
        public bool Insert_ReleaseJob(zp_ReleaseJob reljob)
        {
            string strSql = "insert into zp_ReleaseJob(rel_Name,user_ID,com_ID,rel_CreateTime,rel_EditTime,job_ID,sort_ID,jn_ID,rel_EndTime,rel_Number,"
                + "rel_Description,money_ID,rel_Deal,exp_ID,qua_ID,lan_ID,lq_ID,rel_Rest,rel_Count)"
                + " values(@Rel_Name,@User_ID,@Com_ID,datetime('now','localtime'),datetime('now','localtime'),@Job_ID,@Sort_ID,@Jn_ID,@Rel_EndTime,@Rel_Number,"
                + "@Rel_Description,@Money_ID,@Rel_Deal,@Exp_ID,@Qua_ID,@Lan_ID,@Lq_ID,@Rel_Rest,0)";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(reljob)) > 0;
        }

        /// <summary>
        /// 更新 Rel_ID 所指的招聘信息记录，修改时间为当前时间。The owner, the company, the
        /// posting time and the view count are left as stored.
        /// </summary>
        public bool Update_ReleaseJob(zp_ReleaseJob reljob)
        {
            string strSql = "update zp_ReleaseJob set rel_Name=@Rel_Name,rel_EditTime=datetime('now','localtime'),job_ID=@Job_ID,sort_ID=@Sort_ID,jn_ID=@Jn_ID,"
                + "rel_EndTime=@Rel_EndTime,rel_Number=@Rel_Number,rel_Description=@Rel_Description,money_ID=@Money_ID,rel_Deal=@Rel_Deal,"
                + "exp_ID=@Exp_ID,qua_ID=@Qua_ID,lan_ID=@Lan_ID,lq_ID=@Lq_ID,rel_Rest=@Rel_Rest where rel_ID=@Rel_ID";
            return DbHelperSQL.ExecuteSql(strSql, DbHelperSQL.GetParameters(reljob)) > 0;
        }

        /// <summary>
        /// 根据实体的 Rel_ID 返回该招聘信息；没有时返回 Rel_ID 为0的实体
        /// </summary>
        public zp_ReleaseJob GetOneReleaseJob(zp_ReleaseJob reljob)
        {
            return DbHelperSQL.GetModel<zp_ReleaseJob>("select * from zp_ReleaseJob where rel_ID=@Rel_ID", new SqliteParameter("@Rel_ID", reljob.Rel_ID));
        }

        /// <summary>
        /// 返回某用户发布的招聘信息记录集
        /// </summary>
        public DataSet GetReleaseJob(string user_ID)
        {
            return DbHelperSQL.Query("select * from zp_ReleaseJob where user_ID=@user_ID order by rel_CreateTime desc,rel_ID desc", "zp_ReleaseJob", new SqliteParameter("@user_ID", user_ID));
        }

        /// <summary>
        /// 删除 rel_ID 所指的招聘信息记录。The row is selected by rel_ID; the entity is not read.
        /// </summary>
        public bool Delete_ReleaseJob(zp_ReleaseJob reljob, string rel_ID)
        {
            return DbHelperSQL.ExecuteSql("delete from zp_ReleaseJob where rel_ID=@rel_ID", new SqliteParameter("@rel_ID", rel_ID)) > 0;
        }

        /// <summary>
        /// 根据公司ID和招聘ID得到该条招聘信息及其公司信息；招聘信息不属于该公司时记录集为空
        /// </summary>
        public DataSet GetOneRelJobByComIDRelID(string com_ID, string rel_ID)
        {
            string strSql = "select r.*,c.com_Name,c.com_Address,c.com_Phone,c.com_People,c.com_Info,c.pro_ID,c.size_ID,c.com_URL,c.trade_ID,c.city_Code"
                + " from zp_ReleaseJob r join zp_Company c on r.com_ID=c.com_ID where r.rel_ID=@rel_ID and r.com_ID=@com_ID";
            return DbHelperSQL.Query(strSql, "zp_ReleaseJob", new SqliteParameter("@com_ID", com_ID), new SqliteParameter("@rel_ID", rel_ID));
        }

        /// <summary>
        /// 得到最新的20条招聘信息及其公司名称、行业与城市
        /// </summary>
        public DataSet GetReleaseJobTop20Com()
        {
            return DbHelperSQL.Query("select r.*,c.com_Name,c.trade_ID,c.city_Code from zp_ReleaseJob r join zp_Company c on r.com_ID=c.com_ID"
                + " order by r.rel_CreateTime desc,r.rel_ID desc limit 20", "zp_ReleaseJob");
        }

        /// <summary>
        /// 得到最新的20条招聘信息
        /// </summary>
        public DataSet GetReleaseJobTop20()
        {
            return DbHelperSQL.Query("select * from zp_ReleaseJob order by rel_CreateTime desc,rel_ID desc limit 20", "zp_ReleaseJob");
        }

        /// <summary>
        /// 根据公司ID得到该公司最新的4个招聘名称
        /// </summary>
        public DataSet GetTop4RelNameByComID(string com_ID)
        {
            return DbHelperSQL.Query("select rel_ID,rel_Name from zp_ReleaseJob where com_ID=@com_ID order by rel_CreateTime desc,rel_ID desc limit 4", "zp_ReleaseJob", new SqliteParameter("@com_ID", com_ID));
        }

        /// <summary>
        /// 根据公司ID得到该公司的所有招聘名称
        /// </summary>
        public DataSet GetRelNameByComID(string com_ID)
        {
            return DbHelperSQL.Query("select rel_ID,rel_Name from zp_ReleaseJob where com_ID=@com_ID order by rel_CreateTime desc,rel_ID desc", "zp_ReleaseJob", new SqliteParameter("@com_ID", com_ID));
        }

        /// <summary>
        /// 得到最新的10条招聘信息
        /// </summary>
        public DataSet GetReleaseJobTop10()
        {
            return DbHelperSQL.Query("select * from zp_ReleaseJob order by rel_CreateTime desc,rel_ID desc limit 10", "zp_ReleaseJob");
        }

        /// <summary>
        /// 根据行业ID得到所有招聘信息。The trade is the posting's company's.
        /// </summary>
        public DataSet GetReleaseJobByTradeID(string trade_ID)
        {
            return DbHelperSQL.Query("select r.* from zp_ReleaseJob r join zp_Company c on r.com_ID=c.com_ID where c.trade_ID=@trade_ID"
                + " order by r.rel_CreateTime desc,r.rel_ID desc", "zp_ReleaseJob", new SqliteParameter("@trade_ID", trade_ID));
        }

        /// <summary>
        /// 根据职位ID得到所有招聘信息
        /// </summary>
        public DataSet GetReleaseJobByJobID(string job_ID)
        {
            return DbHelperSQL.Query("select * from zp_ReleaseJob where job_ID=@job_ID order by rel_CreateTime desc,rel_ID desc", "zp_ReleaseJob", new SqliteParameter("@job_ID", job_ID));
        }

        /// <summary>
        /// 根据职位分类ID得到所有招聘信息
        /// </summary>
        public DataSet GetReleaseJobBySortID(string sort_ID)
        {
            return DbHelperSQL.Query("select * from zp_ReleaseJob where sort_ID=@sort_ID order by rel_CreateTime desc,rel_ID desc", "zp_ReleaseJob", new SqliteParameter("@sort_ID", sort_ID));
        }

        /// <summary>
        /// 招聘快搜：按搜索页拼出的条件查询招聘信息
        /// </summary>
        /// <param name="condition">SQL text on the columns of zp_ReleaseJob, put in as the WHERE condition as given</param>
        public DataSet SelectRelByCondition(string condition)
        {
            return DbHelperSQL.Query("select * from zp_ReleaseJob where " + condition + " order by rel_CreateTime desc,rel_ID desc", "zp_ReleaseJob");
        }

        /// <summary>
        /// 得到所有招聘信息
        /// </summary>
        public DataSet GetAllReleaseJob()
        {
            return DbHelperSQL.Query("select * from zp_ReleaseJob order by rel_CreateTime desc,rel_ID desc", "zp_ReleaseJob");
        }

        /// <summary>
        /// 获得热门职位分类：招聘信息最多的十个职位分类，rel_Num 为其招聘信息数
        /// </summary>
        public DataSet GetHotSort()
        {
            return DbHelperSQL.Query("select s.sort_ID,s.sort_Name,count(*) as rel_Num from zp_JobSort s join zp_ReleaseJob r on r.sort_ID=s.sort_ID"
                + " group by s.sort_ID,s.sort_Name order by rel_Num desc,s.sort_ID limit 10", "zp_JobSort");
        }

        /// <summary>
        /// 获得热门行业：招聘信息最多的十个行业，rel_Num 为其招聘信息数。A posting counts for its
        /// company's trade.
        /// </summary>
        public DataSet GetHotTrade()
        {
            return DbHelperSQL.Query("select t.trade_ID,t.trade_Name,count(*) as rel_Num from zp_Trade t join zp_Company c on c.trade_ID=t.trade_ID"
                + " join zp_ReleaseJob r on r.com_ID=c.com_ID group by t.trade_ID,t.trade_Name order by rel_Num desc,t.trade_ID limit 10", "zp_Trade");
        }

        /// <summary>
        /// 高级搜索：按八个条件查询招聘信息。An ID of 0 or an empty name means any; date is the
        /// number of days since posting (0: any); the name matches a part of rel_Name.
        /// </summary>
        public DataSet AdvanceSearch(int sort_ID, int trade_ID, string name, int qua_ID, int exp_ID, int money_ID, int date, int jn_ID)
        {
            string strSql = "select * from zp_ReleaseJob where (@sort_ID=0 or sort_ID=@sort_ID)"
                + " and (@trade_ID=0 or com_ID in (select com_ID from zp_Company where trade_ID=@trade_ID))"
                + " and (ifnull(@name,'')='' or rel_Name like '%'||@name||'%') and (@qua_ID=0 or qua_ID=@qua_ID)"
                + " and (@exp_ID=0 or exp_ID=@exp_ID) and (@money_ID=0 or money_ID=@money_ID) and (@jn_ID=0 or jn_ID=@jn_ID)"
                + " and (@date=0 or rel_CreateTime>=datetime('now','localtime','-'||@date||' days'))"
                + " order by rel_CreateTime desc,rel_ID desc";
            return DbHelperSQL.Query(strSql, "zp_ReleaseJob", new SqliteParameter("@sort_ID", sort_ID), new SqliteParameter("@trade_ID", trade_ID),
                new SqliteParameter("@name", name), new SqliteParameter("@qua_ID", qua_ID), new SqliteParameter("@exp_ID", exp_ID),
                new SqliteParameter("@money_ID", money_ID), new SqliteParameter("@date", date), new SqliteParameter("@jn_ID", jn_ID));
        }
    }
}
