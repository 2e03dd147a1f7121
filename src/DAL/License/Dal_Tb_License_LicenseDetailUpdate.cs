/*
 * Reads and writes rows of Tb_License_LicenseDetailUpdate. Single-record work (exists, add,
 * update, delete, fetch) goes through named stored procedures via DbHelperSQL.RunProcedure, while
 * the two plain list methods build SQL text and pass it to DbHelperSQL.Query, and the paged list
 * hands a query string to a shared paging procedure. The constructor assigns
 * DbHelperSQL.ConnectionString on the type itself, so every method here relies on that assignment
 * having run, and the setting is not held per instance. Add and Update send the same 31 parameters
 * in the same order, and GetModel turns one returned row back into the same model shape.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model.License;
namespace ELBELIA.DAL.License
{
	/// <summary>
	/// 数据访问类:Tb_License_LicenseDetailUpdate
	/// </summary>
	public class Dal_Tb_License_LicenseDetailUpdate
	{
		public Dal_Tb_License_LicenseDetailUpdate()
		{
            // Because the assignment is made on the DbHelperSQL type rather than on this object,
            // the value stays in place for any later DbHelperSQL call until something else assigns
            // it again.
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string LicenseUpdateId)
		{
			// RunProcedure fills this out value, but Exists never reads it and decides only from
			// the method's return value.
			int result;
			// The id is declared as VarChar(50) here, while Add and Update declare the same column
			// as VarChar(36).
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseUpdateId", SqlDbType.VarChar,50)			};
			parameters[0].Value = LicenseUpdateId;

			string sp = @"Proc_Tb_License_LicenseDetailUpdate_Exists";
			int ret = DbHelperSQL.RunProcedure(sp, parameters, out result);
			// Only a return value of exactly 1 maps to true. Every other value, such as 0, 2 or
			// -1, gives false.
			if (ret == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Tb_License_LicenseDetailUpdate model)
		{
			int result;
			// The values below are assigned by array index, so positions 0 to 30 must match this
			// list exactly. Inserting or removing a parameter here shifts every later index, and
			// the fields would then be sent under the wrong names.
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseUpdateId", SqlDbType.VarChar,36),
					new SqlParameter("@LicenseId", SqlDbType.VarChar,36),
					new SqlParameter("@Region", SqlDbType.NVarChar,200),
					new SqlParameter("@CorporateName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseNumber", SqlDbType.NVarChar,200),
					new SqlParameter("@Status", SqlDbType.VarChar,50),
					new SqlParameter("@OneCategory", SqlDbType.VarChar,50),
					new SqlParameter("@TwoCategory", SqlDbType.VarChar,100),
					new SqlParameter("@BusinessScope", SqlDbType.NVarChar,3999),
					new SqlParameter("@IsValid", SqlDbType.Int,4),
					new SqlParameter("@ValidTime", SqlDbType.DateTime),
					new SqlParameter("@CertificationDate", SqlDbType.DateTime),
					new SqlParameter("@CertificationAuthority", SqlDbType.VarChar,200),
					new SqlParameter("@AnnualVerificationRate", SqlDbType.VarChar,50),
					new SqlParameter("@OtherRate", SqlDbType.NVarChar,500),
					new SqlParameter("@NextAnnualVerificationRate", SqlDbType.DateTime),
					new SqlParameter("@DepositoryDepartment", SqlDbType.VarChar,100),
					new SqlParameter("@Custodian", SqlDbType.VarChar,100),
					new SqlParameter("@ContactInformation", SqlDbType.VarChar,50),
					new SqlParameter("@IsOutsource", SqlDbType.Int,4),
					new SqlParameter("@OutsourcingCompany", SqlDbType.NVarChar,200),
					new SqlParameter("@OriginalNumber", SqlDbType.Int,4),
					new SqlParameter("@CopyNumber", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,3000),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdatedPeople", SqlDbType.VarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,20),
					new SqlParameter("@Type", SqlDbType.VarChar,20)};
			parameters[0].Value = model.LicenseUpdateId;
			parameters[1].Value = model.LicenseId;
			parameters[2].Value = model.Region;
			parameters[3].Value = model.CorporateName;
			parameters[4].Value = model.LicenseName;
			parameters[5].Value = model.LicenseNumber;
			parameters[6].Value = model.Status;
			parameters[7].Value = model.OneCategory;
			parameters[8].Value = model.TwoCategory;
			parameters[9].Value = model.BusinessScope;
			// IsValid and the other Int and DateTime fields are set straight from the model's
			// properties with no conversion, so whatever the model holds is what the procedure
			// receives.
			parameters[10].Value = model.IsValid;
			parameters[11].Value = model.ValidTime;
			parameters[12].Value = model.CertificationDate;
			parameters[13].Value = model.CertificationAuthority;
			parameters[14].Value = model.AnnualVerificationRate;
			parameters[15].Value = model.OtherRate;
			parameters[16].Value = model.NextAnnualVerificationRate;
			parameters[17].Value = model.DepositoryDepartment;
			parameters[18].Value = model.Custodian;
			parameters[19].Value = model.ContactInformation;
			parameters[20].Value = model.IsOutsource;
			parameters[21].Value = model.OutsourcingCompany;
			parameters[22].Value = model.OriginalNumber;
			parameters[23].Value = model.CopyNumber;
			parameters[24].Value = model.Remark;
			parameters[25].Value = model.UpdateTime;
			parameters[26].Value = model.UpdatedPeople;
			parameters[27].Value = model.IsDelete;
			parameters[28].Value = model.CommID;
			parameters[29].Value = model.OrganCode;
			parameters[30].Value = model.Type;

			string sp = @"Proc_Tb_License_LicenseDetailUpdate_ADD";
			// Neither the out value nor the return value is checked, so the caller gets no
			// indication of whether a row was inserted.
			DbHelperSQL.RunProcedure(sp, parameters, out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Tb_License_LicenseDetailUpdate model)
		{
			int result;
			// This list is identical to the one in Add, including order and sizes. A column change
			// made to one method has to be repeated in the other and in the GetModel mapping.
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseUpdateId", SqlDbType.VarChar,36),
					new SqlParameter("@LicenseId", SqlDbType.VarChar,36),
					new SqlParameter("@Region", SqlDbType.NVarChar,200),
					new SqlParameter("@CorporateName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseNumber", SqlDbType.NVarChar,200),
					new SqlParameter("@Status", SqlDbType.VarChar,50),
					new SqlParameter("@OneCategory", SqlDbType.VarChar,50),
					new SqlParameter("@TwoCategory", SqlDbType.VarChar,100),
					new SqlParameter("@BusinessScope", SqlDbType.NVarChar,3999),
					new SqlParameter("@IsValid", SqlDbType.Int,4),
					new SqlParameter("@ValidTime", SqlDbType.DateTime),
					new SqlParameter("@CertificationDate", SqlDbType.DateTime),
					new SqlParameter("@CertificationAuthority", SqlDbType.VarChar,200),
					new SqlParameter("@AnnualVerificationRate", SqlDbType.VarChar,50),
					new SqlParameter("@OtherRate", SqlDbType.NVarChar,500),
					new SqlParameter("@NextAnnualVerificationRate", SqlDbType.DateTime),
					new SqlParameter("@DepositoryDepartment", SqlDbType.VarChar,100),
					new SqlParameter("@Custodian", SqlDbType.VarChar,100),
					new SqlParameter("@ContactInformation", SqlDbType.VarChar,50),
					new SqlParameter("@IsOutsource", SqlDbType.Int,4),
					new SqlParameter("@OutsourcingCompany", SqlDbType.NVarChar,200),
					new SqlParameter("@OriginalNumber", SqlDbType.Int,4),
					new SqlParameter("@CopyNumber", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,3000),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@UpdatedPeople", SqlDbType.VarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,20),
					new SqlParameter("@Type", SqlDbType.VarChar,20)};
			parameters[0].Value = model.LicenseUpdateId;
			parameters[1].Value = model.LicenseId;
			parameters[2].Value = model.Region;
			parameters[3].Value = model.CorporateName;
			parameters[4].Value = model.LicenseName;
			parameters[5].Value = model.LicenseNumber;
			parameters[6].Value = model.Status;
			parameters[7].Value = model.OneCategory;
			parameters[8].Value = model.TwoCategory;
			parameters[9].Value = model.BusinessScope;
			parameters[10].Value = model.IsValid;
			parameters[11].Value = model.ValidTime;
			parameters[12].Value = model.CertificationDate;
			parameters[13].Value = model.CertificationAuthority;
			parameters[14].Value = model.AnnualVerificationRate;
			parameters[15].Value = model.OtherRate;
			parameters[16].Value = model.NextAnnualVerificationRate;
			parameters[17].Value = model.DepositoryDepartment;
			parameters[18].Value = model.Custodian;
			parameters[19].Value = model.ContactInformation;
			parameters[20].Value = model.IsOutsource;
			parameters[21].Value = model.OutsourcingCompany;
			parameters[22].Value = model.OriginalNumber;
			parameters[23].Value = model.CopyNumber;
			parameters[24].Value = model.Remark;
			parameters[25].Value = model.UpdateTime;
			parameters[26].Value = model.UpdatedPeople;
			parameters[27].Value = model.IsDelete;
			parameters[28].Value = model.CommID;
			parameters[29].Value = model.OrganCode;
			parameters[30].Value = model.Type;

			string sp = @"Proc_Tb_License_LicenseDetailUpdate_Update";
			// As in Add, the outcome is discarded, so updating an id that matches no row looks the
			// same to the caller as a successful update.
			DbHelperSQL.RunProcedure(sp, parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string LicenseUpdateId)
		{
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseUpdateId", SqlDbType.VarChar,50)			};
			parameters[0].Value = LicenseUpdateId;

			string sp = @"Proc_Tb_License_LicenseDetailUpdate_Delete";
			// The result is ignored, so deleting an id that does not exist gives the caller no
			// signal.
			DbHelperSQL.RunProcedure(sp, parameters, out result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_License_LicenseDetailUpdate GetModel(string LicenseUpdateId)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseUpdateId", SqlDbType.VarChar,50)			};
			parameters[0].Value = LicenseUpdateId;

			// The model is created before the query runs. It is returned only if a row comes back,
			// and otherwise it is discarded.
			Tb_License_LicenseDetailUpdate model = new Tb_License_LicenseDetailUpdate();
			string sp = @"Proc_Tb_License_LicenseDetailUpdate_GetModel";

			DataSet ds;
			ds = DbHelperSQL.RunProcedure(sp, parameters, "ds");
			// Only the first row of the first table is read. Any further rows the procedure
			// returns are ignored, and if no rows come back the method returns null.
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Text columns are copied with ToString, so a database NULL becomes an empty
				// string in the model, not null.
				model.LicenseUpdateId = ds.Tables[0].Rows[0]["LicenseUpdateId"].ToString();
				model.LicenseId = ds.Tables[0].Rows[0]["LicenseId"].ToString();
				model.Region = ds.Tables[0].Rows[0]["Region"].ToString();
				model.CorporateName = ds.Tables[0].Rows[0]["CorporateName"].ToString();
				model.LicenseName = ds.Tables[0].Rows[0]["LicenseName"].ToString();
				model.LicenseNumber = ds.Tables[0].Rows[0]["LicenseNumber"].ToString();
				model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
				model.OneCategory = ds.Tables[0].Rows[0]["OneCategory"].ToString();
				model.TwoCategory = ds.Tables[0].Rows[0]["TwoCategory"].ToString();
				model.BusinessScope = ds.Tables[0].Rows[0]["BusinessScope"].ToString();
				// A NULL column is converted by ToString to an empty string. The check therefore
				// skips the assignment, and the property keeps the value the new model started
				// with. For example, a NULL IsValid leaves model.IsValid at its initial value,
				// while "1" parses to 1.
				if (ds.Tables[0].Rows[0]["IsValid"].ToString() != "")
				{
					model.IsValid = int.Parse(ds.Tables[0].Rows[0]["IsValid"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ValidTime"].ToString() != "")
				{
					// DateTime.Parse uses the current culture to read the text form of the value.
					// It throws FormatException if that text cannot be parsed back.
					model.ValidTime = DateTime.Parse(ds.Tables[0].Rows[0]["ValidTime"].ToString());
				}
				if (ds.Tables[0].Rows[0]["CertificationDate"].ToString() != "")
				{
					model.CertificationDate = DateTime.Parse(ds.Tables[0].Rows[0]["CertificationDate"].ToString());
				}
				model.CertificationAuthority = ds.Tables[0].Rows[0]["CertificationAuthority"].ToString();
				model.AnnualVerificationRate = ds.Tables[0].Rows[0]["AnnualVerificationRate"].ToString();
				model.OtherRate = ds.Tables[0].Rows[0]["OtherRate"].ToString();
				if (ds.Tables[0].Rows[0]["NextAnnualVerificationRate"].ToString() != "")
				{
					model.NextAnnualVerificationRate = DateTime.Parse(ds.Tables[0].Rows[0]["NextAnnualVerificationRate"].ToString());
				}
				model.DepositoryDepartment = ds.Tables[0].Rows[0]["DepositoryDepartment"].ToString();
				model.Custodian = ds.Tables[0].Rows[0]["Custodian"].ToString();
				model.ContactInformation = ds.Tables[0].Rows[0]["ContactInformation"].ToString();
				if (ds.Tables[0].Rows[0]["IsOutsource"].ToString() != "")
				{
					model.IsOutsource = int.Parse(ds.Tables[0].Rows[0]["IsOutsource"].ToString());
				}
				model.OutsourcingCompany = ds.Tables[0].Rows[0]["OutsourcingCompany"].ToString();
				if (ds.Tables[0].Rows[0]["OriginalNumber"].ToString() != "")
				{
					model.OriginalNumber = int.Parse(ds.Tables[0].Rows[0]["OriginalNumber"].ToString());
				}
				if (ds.Tables[0].Rows[0]["CopyNumber"].ToString() != "")
				{
					model.CopyNumber = int.Parse(ds.Tables[0].Rows[0]["CopyNumber"].ToString());
				}
				model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
				if (ds.Tables[0].Rows[0]["UpdateTime"].ToString() != "")
				{
					model.UpdateTime = DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.UpdatedPeople = ds.Tables[0].Rows[0]["UpdatedPeople"].ToString();
				if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
				{
					// The same NULL-skip rule applies to IsDelete and CommID. A non-numeric,
					// non-empty value would make int.Parse throw rather than be skipped.
					model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				if (ds.Tables[0].Rows[0]["CommID"].ToString() != "")
				{
					model.CommID = int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
				}
				model.OrganCode = ds.Tables[0].Rows[0]["OrganCode"].ToString();
				model.Type = ds.Tables[0].Rows[0]["Type"].ToString();
				return model;
			}
			else
			{
				// Callers must check for null here, since a missing id is reported this way and
				// not by an exception.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select LicenseUpdateId,LicenseId,Region,CorporateName,LicenseName,LicenseNumber,Status,OneCategory,TwoCategory,BusinessScope,IsValid,ValidTime,CertificationDate,CertificationAuthority,AnnualVerificationRate,OtherRate,NextAnnualVerificationRate,DepositoryDepartment,Custodian,ContactInformation,IsOutsource,OutsourcingCompany,OriginalNumber,CopyNumber,Remark,UpdateTime,UpdatedPeople,IsDelete,CommID,OrganCode,Type ");
			strSql.Append(" FROM Tb_License_LicenseDetailUpdate ");
			// strWhere must not be null, because calling Trim on null throws
			// NullReferenceException. An empty or whitespace-only string returns every row.
			if (strWhere.Trim() != "")
			{
				// The condition is pasted into the SQL text exactly as given, without the leading
				// "where". For example, "CommID = 5" produces "... FROM
				// Tb_License_LicenseDetailUpdate  where CommID = 5".
				strSql.Append(" where " + strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top, string strWhere, string filedOrder)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less adds no row limit. For example, Top = 10 produces "select  top 10
			// LicenseUpdateId,...", while Top = 0 returns all matching rows.
			if (Top > 0)
			{
				strSql.Append(" top " + Top.ToString());
			}
			strSql.Append(" LicenseUpdateId,LicenseId,Region,CorporateName,LicenseName,LicenseNumber,Status,OneCategory,TwoCategory,BusinessScope,IsValid,ValidTime,CertificationDate,CertificationAuthority,AnnualVerificationRate,OtherRate,NextAnnualVerificationRate,DepositoryDepartment,Custodian,ContactInformation,IsOutsource,OutsourcingCompany,OriginalNumber,CopyNumber,Remark,UpdateTime,UpdatedPeople,IsDelete,CommID,OrganCode,Type ");
			strSql.Append(" FROM Tb_License_LicenseDetailUpdate ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// The order clause is always appended, so filedOrder must hold a non-empty column list
			// such as "UpdateTime desc". It is inserted as raw SQL text in the same way as
			// strWhere.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount, out int Counts,string StrCondition, int PageIndex, int PageSize,string SortField, int Sort)
		{
			// The last two parameters are declared as Output, and the paging procedure reports the
			// page count and the total row count through them.
			SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)};
			// A value of "*" asks the paging procedure for every column of the query passed in
			// StrCondition.
			parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// The caller's condition is appended directly after "WHERE 1=1", so it must start with
			// a connector, for example " AND CommID = 5". An empty string selects the whole table.
			parameters[5].Value = "SELECT * FROM Tb_License_LicenseDetailUpdate WHERE 1=1 " + StrCondition;
			// The key column name is passed as text for the paging procedure to use with the query
			// above.
			parameters[6].Value = "LicenseUpdateId";

			string sp = @"Proc_System_TurnPage";
			DataSet ds;
			// The output parameter values are read only after this call returns, so they can be
			// taken from the parameters array once the procedure has run.
			ds = DbHelperSQL.RunProcedure(sp, parameters, "RetDataSet");
			// Convert.ToInt32 turns the boxed output values into ints. A value still null after
			// the call converts to 0, while a DBNull value would throw InvalidCastException.
			PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
			return ds;
		}
	}
}
