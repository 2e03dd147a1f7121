/*
 * Reads and writes qualification certificate records for Tb_HSPR_QualificationInfo through the
 * static DbHelperSQL helper, whose connection string the constructor sets. Add, Update and Delete
 * map the model onto stored-procedure parameters. GetModel hands caller text to a query procedure
 * and maps the first returned row back into a model. GetList pages over
 * View_HSPR_QualificationInfo through the same generic paging procedure the plan records use,
 * reading the page and row counts from output parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model.HSPR;
namespace ELBELIA.DAL.HSPR
{
	/// <summary>
	/// 数据访问类:Tb_HSPR_QualificationInfo
	/// </summary>
	public class Dal_Tb_HSPR_QualificationInfo
	{
		public Dal_Tb_HSPR_QualificationInfo()
		{
            // This assigns the static connection string shared by all DbHelperSQL callers. It must
            // run before any method below uses the helper.
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Tb_HSPR_QualificationInfo model)
		{
			int result;
			// Parameter values are set by position in the assignments below, so the order of this
			// array and those assignments must stay in step.
			SqlParameter[] parameters = {
					new SqlParameter("@QualificationID", SqlDbType.NVarChar,100),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,100),
					new SqlParameter("@CertificateNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@CertificateName", SqlDbType.NVarChar,50),
					new SqlParameter("@QualificationGrade", SqlDbType.NVarChar,50),
					new SqlParameter("@IssuingAuthority", SqlDbType.NVarChar,50),
					new SqlParameter("@IssueDate", SqlDbType.DateTime),
					new SqlParameter("@ValidityTime", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.QualificationID;
			parameters[1].Value = model.CommID;
			parameters[2].Value = model.OrganCode;
			parameters[3].Value = model.CertificateNumber;
			parameters[4].Value = model.CertificateName;
			parameters[5].Value = model.QualificationGrade;
			parameters[6].Value = model.IssuingAuthority;
			// IssueDate travels as SqlDbType.DateTime. ValidityTime is sent as text, not as a
			// date.
			parameters[7].Value = model.IssueDate;
			parameters[8].Value = model.ValidityTime;

            // The helper's out value is returned unchanged as this method's result.
            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_QualificationInfo_Insert", parameters,out result);
			return result;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Tb_HSPR_QualificationInfo model)
		{
			int result;
			// CommID and OrganCode are not in this list, so Update cannot change them.
			// QualificationID identifies the record to update.
			SqlParameter[] parameters = {
					new SqlParameter("@QualificationID", SqlDbType.NVarChar,100),
					new SqlParameter("@CertificateNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@CertificateName", SqlDbType.NVarChar,50),
					new SqlParameter("@QualificationGrade", SqlDbType.NVarChar,50),
					new SqlParameter("@IssuingAuthority", SqlDbType.NVarChar,50),
					new SqlParameter("@IssueDate", SqlDbType.DateTime),
					new SqlParameter("@ValidityTime", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.QualificationID;
			parameters[1].Value = model.CertificateNumber;
			parameters[2].Value = model.CertificateName;
			parameters[3].Value = model.QualificationGrade;
			parameters[4].Value = model.IssuingAuthority;
			parameters[5].Value = model.IssueDate;
			parameters[6].Value = model.ValidityTime;
            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_QualificationInfo_Update", parameters,out result);
			return result;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string QualificationID)
		{
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@QualificationID", SqlDbType.NVarChar,100)			};
			parameters[0].Value = QualificationID;

            // The helper's out value is received here, but Delete does not use it and returns
            // nothing.
            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_QualificationInfo_Delete", parameters,out result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_HSPR_QualificationInfo GetModel(string strsql)
		{

			// The argument is not a key. It is passed as text of up to 500 characters in @strSQL
			// to the query procedure, which decides how to use it.
			SqlParameter[] parameters = {
					new SqlParameter("@strSQL", SqlDbType.NVarChar,500)			};
			parameters[0].Value = strsql;
            Tb_HSPR_QualificationInfo model = new Tb_HSPR_QualificationInfo();
			DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_QualificationInfo_Query", parameters, "ds");
			// Only the first row is mapped. No rows gives null.
			if(ds.Tables[0].Rows.Count>0)
			{
                model.QualificationID = ds.Tables[0].Rows[0]["QualificationID"].ToString();
                if (ds.Tables[0].Rows[0]["CommID"].ToString() != "")
                {
                    model.CommID = int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
                }
                model.OrganCode = ds.Tables[0].Rows[0]["OrganCode"].ToString();
                model.CertificateNumber = ds.Tables[0].Rows[0]["CertificateNumber"].ToString();
                model.CertificateName = ds.Tables[0].Rows[0]["CertificateName"].ToString();
                model.QualificationGrade = ds.Tables[0].Rows[0]["QualificationGrade"].ToString();
                model.IssuingAuthority = ds.Tables[0].Rows[0]["IssuingAuthority"].ToString();
                // A NULL IssueDate turns into "" through DBNull.ToString(), so it is skipped and
                // the property keeps its default. Otherwise the text is parsed back into a
                // DateTime.
                if (ds.Tables[0].Rows[0]["IssueDate"].ToString() != "")
                {
                    model.IssueDate = DateTime.Parse(ds.Tables[0].Rows[0]["IssueDate"].ToString());
                }
                model.ValidityTime = ds.Tables[0].Rows[0]["ValidityTime"].ToString();
                // IsDelete is read from the result row even though Add and Update never send it.
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
                {
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
                }
                return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
                    new SqlParameter("@PageCount", SqlDbType.Int,4, ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts", SqlDbType.Int,4, ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)
			};
            parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// StrCondition is appended after "WHERE 1=1 ", so callers must start it with " AND
			// ...".
			parameters[5].Value = "SELECT * FROM View_HSPR_QualificationInfo WHERE 1=1 " + StrCondition;
			// QualificationID is the key column passed to the paging procedure in @Id.
			parameters[6].Value ="QualificationID";

            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
             // The page and row counts are read from the output parameters after the procedure has
             // run.
             PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
		}
	}
}
