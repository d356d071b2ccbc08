/*
 * Forwards resume language-qualification records to zp_ResumeLanguageDao: insert, list by resume
 * ID, fetch one by record ID, update and delete. Each call makes a new DAO, so the class holds no
 * state and adds no validation.
 */
using System.Data;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_ResumeLanguageBiz 的摘要说明。
	/// </summary>
    public class zp_ResumeLanguageBiz {


        /// <summary>
        /// 添加简历资格记录
        /// </summary>
        /// <param name="resLanguage"></param>
        /// <returns></returns>
        public bool Insert_ResumeLanguage(zp_Model.zp_ResumeLanguage resLanguage) {
            zp_ResumeLanguageDao resLanguageDao = new zp_ResumeLanguageDao();
            // No existence check precedes the insert, so whether the same qualification can be
            // added twice is left to the DAO.
            return resLanguageDao.Insert_ResumeLanguage(resLanguage);
        }


        /// <summary>
        /// 根据简历ID返回相应的简历资格记录
        /// </summary>
        public DataSet GetResLanByResID(string resumeID) {
            zp_ResumeLanguageDao resLanguageDao = new zp_ResumeLanguageDao();
            // Returns every qualification of one resume as a DataSet, while GetResLanByRLID
            // returns one record as a model object.
            return resLanguageDao.GetResLanByResID(resumeID);
        }


        /// <summary>
        /// 修改简历资格资料
        /// </summary>
        /// <param name="resLanguage"></param>
        /// <returns></returns>
        public bool Update_ResumeLanguage(zp_Model.zp_ResumeLanguage resLanguage) {
            zp_ResumeLanguageDao resLanguageDao = new zp_ResumeLanguageDao();
            return resLanguageDao.Update_ResumeLanguage(resLanguage);
        }


        /// <summary>
        /// 根据职业资格ID返回一个职业资格的记录对象
        /// </summary>
        /// <param name="rl_ID"></param>
        /// <returns></returns>
        public zp_Model.zp_ResumeLanguage GetResLanByRLID(string rl_ID) {
            zp_ResumeLanguageDao resLanguageDao = new zp_ResumeLanguageDao();
            return resLanguageDao.GetResLanByRLID(rl_ID);
        }

        /// <summary>
        /// 删除职业资格
        /// </summary>
        /// <param name="resLanguage"></param>
        /// <returns></returns>
        public bool Delete_ResumeLanguage(zp_Model.zp_ResumeLanguage resLanguage) {
            zp_ResumeLanguageDao resLanguageDao = new zp_ResumeLanguageDao();
            // The whole object is passed; the DAO decides which of its fields select the row to
            // delete.
            return resLanguageDao.Delete_ResumeLanguage(resLanguage);
        }

	}
}
