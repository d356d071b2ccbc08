using System.Data;
using zp_Dao;

namespace zp_Biz
{
	/// <summary>
	/// zp_EducationBiz 的摘要说明。
	/// </summary>
	public class zp_EducationBiz
	{
		/// <summary>
		/// There is one dao per zp_EducationBiz object, shared by all its methods, while most
		/// classes here create a new dao per call.
		/// </summary>
		zp_EducationDao edudao=new zp_EducationDao();
		
		/// <summary>
		/// 插入教育经历
		/// </summary>
		/// <param name="edu"></param>
		/// <returns></returns>
		public bool Insert_Education(zp_Model.zp_Education edu)
		{
			return edudao.Insert_Education(edu);
		}



		/// <summary>
		/// 修改教育经历
		/// </summary>
		/// <param name="edu"></param>
		/// <returns></returns>
		public bool Update_Education(zp_Model.zp_Education edu)
		{
			return edudao.Update_Education(edu);
		}



		/// <summary>
		/// 查询一条教育经历记录，返回其关键字
		/// </summary>
		/// <param name="edu"></param>
		/// <returns></returns>
		public string Select_EducationID(zp_Model.zp_Education edu)
		{
			// The key of the matching record comes back as a string.
			return edudao.Select_EducationID(edu);
		}


		/// <summary>
		/// 根据简历ID返回相应的教育经历记录集
		/// </summary>
		public DataSet GetEducationByResID(string resumeID)
		{
			return edudao.GetEducationByResID(resumeID);
		}


		/// <summary>
		/// 根据教育经历ID返回一个教育经历的记录对象
		/// </summary>
		/// <param name="edu_ID"></param>
		/// <returns></returns>
		public zp_Model.zp_Education GetEducationByEduID(string edu_ID)
		{
			// This returns one entity for the record ID, while GetEducationByResID returns a
			// DataSet.
			return edudao.GetEducationByEduID(edu_ID);
		}


		/// <summary>
		/// 删除指定的教育经历
		/// </summary>
		/// <param name="edu"></param>
		/// <returns></returns>
		public bool Delete_Education(zp_Model.zp_Education edu)
		{
			return edudao.Delete_Education(edu);
		}
	}
}
