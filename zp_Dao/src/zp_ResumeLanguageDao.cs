/*
 * Stores and reads the language skills listed on a resume, one row per language, each keyed by
 * rl_ID. Writes pass DbHelperSQL.GetParameters of a zp_ResumeLanguage entity, so the @-names must
 * match what that helper yields. Reads either go by res_ID for a whole list or by rl_ID for one
 * row.
 */
using System.Data;
using Microsoft.Data.Sqlite;
using zp_Model;

namespace zp_Dao
{
    /// <summary>
    /// 简历语言能力表 zp_ResumeLanguage 的数据访问类。Each row belongs to one resume through
    /// res_ID; qua_ID is a level of zp_LanguageQualification.
    /// </summary>
    public class zp_ResumeLanguageDao
    {
        /// <summary>
        /// 添加简历语言能力记录
        /// </summary>
        public bool Insert_ResumeLanguage(zp_ResumeLanguage resLanguage)
        {
            // rl_ID is left out of the column list, so the key comes from the database.
            return DbHelperSQL.ExecuteSql("insert into zp_ResumeLanguage(user_ID,res_ID,lan_ID,qua_ID) values(@User_ID,@Res_ID,@Lan_ID,@Qua_ID)",
                DbHelperSQL.GetParameters(resLanguage)) > 0;
        }

        /// <summary>
        /// 根据简历ID返回相应的语言能力记录集
        /// </summary>
        public DataSet GetResLanByResID(string resumeID)
        {
            // Rows come back in ascending rl_ID order, in a DataSet table named zp_ResumeLanguage.
            return DbHelperSQL.Query("select * from zp_ResumeLanguage where res_ID=@resumeID order by rl_ID", "zp_ResumeLanguage", new SqliteParameter("@resumeID", resumeID));
        }

        /// <summary>
        /// 修改语言能力：按记录ID修改语言与程度，所属用户与简历不变
        /// </summary>
        public bool Update_ResumeLanguage(zp_ResumeLanguage resLanguage)
        {
            // Only lan_ID and qua_ID change, and Rl_ID selects the row; the result is false when
            // no row has that key.
            return DbHelperSQL.ExecuteSql("update zp_ResumeLanguage set lan_ID=@Lan_ID,qua_ID=@Qua_ID where rl_ID=@Rl_ID", DbHelperSQL.GetParameters(resLanguage)) > 0;
        }

        /// <summary>
        /// 根据记录ID返回一个语言能力的记录对象；没有时返回Rl_ID为0的实体
        /// </summary>
        public zp_ResumeLanguage GetResLanByRLID(string rl_ID)
        {
            return DbHelperSQL.GetModel<zp_ResumeLanguage>("select * from zp_ResumeLanguage where rl_ID=@rl_ID", new SqliteParameter("@rl_ID", rl_ID));
        }

        /// <summary>
        /// 按记录ID删除语言能力
        /// </summary>
        public bool Delete_ResumeLanguage(zp_ResumeLanguage resLanguage)
        {
            // Only Rl_ID of the entity is used to pick the row; false when no row had that key.
            return DbHelperSQL.ExecuteSql("delete from zp_ResumeLanguage where rl_ID=@Rl_ID", DbHelperSQL.GetParameters(resLanguage)) > 0;
        }
    }
}
