using System.Data;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_JobStowBiz 的摘要说明。
	/// </summary>
	public class zp_JobStowBiz
	{

	
		/// <summary>
		/// 根据跳转来的条件删除相应的记录
		/// </summary>
		/// <param name="jobstow"></param>
		/// <returns></returns>
		public bool Delete_JobStow(zp_Model.zp_JobStow jobstow,string js_ID)
		{
			// Both the object and js_ID are passed on, and the dao decides which one selects the
			// row.
			return new zp_JobStowDao().Delete_JobStow(jobstow,js_ID);
		}

		
		/// <summary>
		/// 在数据表中添加职位收藏记录
		/// </summary>
		/// <param name="jobstow"></param>
		/// <returns></returns>
        public bool Insert_JobStow(zp_Model.zp_JobStow jobstow) {
            zp_JobStowDao jsdao = new zp_JobStowDao();
            // This is insert-or-update, so saving a job twice refreshes the record instead of
            // duplicating it. False means the chosen operation failed, and the other one is not
            // tried.
            if (jsdao.IsExistJobStow(jobstow) == true)
            {
                //执行修改
                if (jsdao.Update_JobStow(jobstow) == true)
                    return true;
            }
            else
            {
                //执行增加
                if (jsdao.Insert_JobStow(jobstow) == true)
                    return true;
            }

            return false;
		}



		/// <summary>
		/// 根据用户ID返回职位收藏的信息
		/// </summary>
		/// <param name="user_ID"></param>
		/// <returns></returns>
        public DataSet GetJobStow(string user_ID) {
            return new zp_JobStowDao().GetJobStow(user_ID);
        }
	}
}
