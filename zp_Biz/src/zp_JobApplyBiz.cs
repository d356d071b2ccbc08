using System;
using System.Data;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_JobApplyBiz 的摘要说明。
	/// </summary>
	public class zp_JobApplyBiz
	{
		/// <summary>
		/// Each public method assigns a fresh dao to this field before using it.
		/// </summary>
		private zp_JobApplyDao jadao;


		/// <summary>
		/// 根据跳转来的条件删除相应的记录
		/// </summary>
		/// <param name="jobapply"></param>
		/// <returns></returns>
		public bool Delete_JobApply(zp_Model.zp_JobApply jobapply,string ja_ID)
		{
			jadao =new zp_JobApplyDao();
			return jadao.Delete_JobApply(jobapply,ja_ID);
		}


		/// <summary>
		/// 在数据表中添加投递简历记录
		/// </summary>
		/// <param name="jobapply"></param>
		/// <returns></returns>
		public bool Insert_JobApply(zp_Model.zp_JobApply jobapply)
		{
			jadao=new zp_JobApplyDao();

			//先判断数据库里是否存在该条记录
            int ja_ID = jadao.IsExistJobApply(jobapply);

            // IsExistJobApply returns the ID of an existing record, and 0 means there is none.
            if (ja_ID==0) {//不存在
				if(jadao.Insert_JobApply(jobapply))
				{
					return true;
				}
			}
			else
			{
				//如果该记录存在，但超过1天，则修改该记录，将时间更新成当前时间
				if(CRTime(jobapply.Ja_ApplyTime))
				{
					// Within a day of the passed object's Ja_ApplyTime, which IsExistJobApply has
					// set to the stored record's time, that record is left alone and true is returned.
					return true;
				}
				
				// The found ID is copied into the object so that Update_JobApply targets that
				// record.
				jobapply.Ja_ID=ja_ID;
				if(jadao.Update_JobApply(jobapply))
				{
					return true;
				}
			}	

			return false;
		
		}


		/// <summary>
		/// 根据用户ID返回投递简历的信息
		/// </summary>
		/// <param name="user_ID"></param>
		/// <returns></returns>
        public DataSet GetJobApply(string user_ID) {
            return new zp_JobApplyDao().GetJobApply(user_ID);
        }

		public bool CRTime(string t)
		{
			// DateTime.Parse throws on null or unparseable input.
			DateTime dt1=DateTime.Parse(t);
			DateTime dt2=DateTime.Now;

			TimeSpan ts=dt2-dt1;

			// For example, t 15 hours ago gives Days of 0, so the result is true. t 24 hours ago
			// or more gives Days of 1 or more, so the result is false. A future t gives a
			// negative span, which is also true.
			if(ts.Days<1)
			{
				return true;
			}
				
			return false;
		}
	}
}
