/*
 * Forwards each job-experience operation on a resume to zp_ResumeJobExperienceDao: insert, key
 * lookup, fetch by resume or experience ID, update and delete. Every method constructs its own DAO
 * and returns its result unchanged, with no checks of its own.
 */
using System.Data;
using zp_Dao;

namespace zp_Biz {
	public class zp_ResumeJobExperienceBiz {
		public bool Insert_JobExperience(zp_Model.zp_ResumeJobExperience resJobExp)
		{
			zp_ResumeJobExperienceDao resJobExpDao=new zp_ResumeJobExperienceDao();
			// No duplicate check runs before inserting; only the DAO's bool reports whether the
			// insert succeeded.
			return resJobExpDao.Insert_JobExperience(resJobExp);
		}


        /// <summary>
        /// 根据zp_ResumeJobExperience类的对象
        /// 查询该条数据的关键字
        /// </summary>
        /// <param name="resJobExp"></param>
        /// <returns></returns>
        public string Select_ResExperienceID(zp_Model.zp_ResumeJobExperience resJobExp) {
            zp_ResumeJobExperienceDao resJobExpDao = new zp_ResumeJobExperienceDao();
            // The key comes back as a string from the DAO, found from the fields set on resJobExp.
            return resJobExpDao.Select_ResExperienceID(resJobExp);
        }

		/// <summary>
		/// 根据简历ID返回相应的工作经验
		/// </summary>
        public DataSet GetResJobExpByResID(string resumeID) {
            zp_ResumeJobExperienceDao resJobExpDao = new zp_ResumeJobExperienceDao();
            return resJobExpDao.GetResJobExpByResID(resumeID);
        }


		/// <summary>
		/// 根据工作经验ID返回一个工作经验的记录对象
		/// </summary>
		/// <param name="exp_ID"></param>
		/// <returns></returns>
        public zp_Model.zp_ResumeJobExperience GetResJobExpByExpID(string exp_ID) {
            zp_ResumeJobExperienceDao resJobExpDao = new zp_ResumeJobExperienceDao();
            // Returns a single model object for exp_ID, whereas GetResJobExpByResID returns a
            // DataSet of all experiences of a resume.
            return resJobExpDao.GetResJobExpByExpID(exp_ID);
        }


		/// <summary>
		/// 修改简历工作经验资料
		/// </summary>
		/// <param name="exp"></param>
		/// <returns></returns>
		public bool Update_JobExperience(zp_Model.zp_ResumeJobExperience exp)
		{
			zp_ResumeJobExperienceDao resJobExpDao=new zp_ResumeJobExperienceDao();
			return resJobExpDao.Update_JobExperience(exp);
		}


		/// <summary>
		/// 删除工作经验
		/// </summary>
		/// <param name="resjobexp"></param>
		/// <returns></returns>
		public bool Delete_JobExperience(zp_Model.zp_ResumeJobExperience resjobexp)
		{
			zp_ResumeJobExperienceDao resJobExpDao=new zp_ResumeJobExperienceDao();
			// The whole object is passed; the DAO decides which of its fields select the row to
			// delete.
			return resJobExpDao.Delete_JobExperience(resjobexp);
		}
	}
}
