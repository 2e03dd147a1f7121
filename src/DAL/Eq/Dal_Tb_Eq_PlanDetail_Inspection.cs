/*
 * Data access for inspection rows of an equipment plan detail, each keyed by a string DetailId.
 * Single-row work (exists, add, update, delete, fetch) goes through stored procedures whose names
 * begin Proc_Tb_Eq_PlanDetail_Inspection, and list queries are built as SQL text over the
 * Tb_Eq_PlanDetail_Inspection table. The paged list calls a shared paging procedure instead. Every
 * call runs through the static DbHelperSQL helper, whose connection string the constructor sets,
 * so an instance must be created before any method is used.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ELBELIA.DBUtility;
using ELBELIA.Model.Eq;
namespace ELBELIA.DAL.Eq
{
	/// <summary>
	/// 数据访问类:Dal_Tb_Eq_PlanDetail_Inspection
	/// </summary>
	public class Dal_Tb_Eq_PlanDetail_Inspection
	{
		public Dal_Tb_Eq_PlanDetail_Inspection()
		{
			// ConnectionString is set through the type name, so it is static state shared by every
			// user of DbHelperSQL; each construction re-points the helper at the private
			// connection string, and it stays that way for later calls made through DbHelperSQL
			// anywhere.
			DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DetailId)
		{
			int result;
			// The key is declared as VarChar 50 here, as in Delete and GetModel, while Add and
			// Update declare it as VarChar 36.
			SqlParameter[] prams = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
			prams[0].Value = DetailId;

			string proc = "Proc_Tb_Eq_PlanDetail_Inspection_Exists";
			int cmdresult = DbHelperSQL.RunProcedure(proc, prams, out result); 
			// The answer rests on the integer that RunProcedure returns being exactly 1; any other
			// value, including 0 or a count above 1, gives false. The out value is not consulted.
			if (cmdresult == 1)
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
		public void Add(Tb_Eq_PlanDetail_Inspection model)
		{
			int result;
			// The twenty parameters must stay in the same order as the index assignments below,
			// because values are set by position, not by name; adding or removing a column means
			// editing both lists, and the same list in Update.
			SqlParameter[] prams = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@EquipmentId", SqlDbType.VarChar,36),
					new SqlParameter("@InspectionStandardId", SqlDbType.VarChar,36),
					new SqlParameter("@InspectionStandardDetailId", SqlDbType.VarChar,36),
					new SqlParameter("@InspectionContent", SqlDbType.NVarChar,500),
					new SqlParameter("@InputType", SqlDbType.Int,4),
					new SqlParameter("@CheckType", SqlDbType.Int,4),
					new SqlParameter("@NumType", SqlDbType.NVarChar,500),
					new SqlParameter("@IsInspectionRegistration", SqlDbType.Int,4),
					new SqlParameter("@IsControl", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@AddUserId", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@OperationUserId", SqlDbType.VarChar,50),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime)};
			prams[0].Value = model.DetailId;
			prams[1].Value = model.PlanId;
			prams[2].Value = model.EquipmentId;
			prams[3].Value = model.InspectionStandardId;
			prams[4].Value = model.InspectionStandardDetailId;
			prams[5].Value = model.InspectionContent;
			// Int fields are passed straight from the model, so their values arrive as the model
			// holds them, with no range checks here.
			prams[6].Value = model.InputType;
			prams[7].Value = model.CheckType;
			prams[8].Value = model.NumType;
			prams[9].Value = model.IsInspectionRegistration;
			prams[10].Value = model.IsControl;
			prams[11].Value = model.Remark;
			prams[12].Value = model.Sort;
			prams[13].Value = model.IsDelete;
			prams[14].Value = model.AddUserId;
			prams[15].Value = model.AddTime;
			prams[16].Value = model.OperationUserId;
			prams[17].Value = model.OperationTime;
			prams[18].Value = model.DelUserId;
			prams[19].Value = model.DelTime;

			string proc = "Proc_Tb_Eq_PlanDetail_Inspection_ADD";
			// The out value and the returned integer are both discarded, so the caller learns
			// nothing about success from this method.
			DbHelperSQL.RunProcedure(proc, prams, out result); 
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(Tb_Eq_PlanDetail_Inspection model)
		{
			int result;
			// Same parameter list and order as Add, so the update procedure receives every column,
			// the audit and delete columns included, not only changed ones.
			SqlParameter[] prams = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@EquipmentId", SqlDbType.VarChar,36),
					new SqlParameter("@InspectionStandardId", SqlDbType.VarChar,36),
					new SqlParameter("@InspectionStandardDetailId", SqlDbType.VarChar,36),
					new SqlParameter("@InspectionContent", SqlDbType.NVarChar,500),
					new SqlParameter("@InputType", SqlDbType.Int,4),
					new SqlParameter("@CheckType", SqlDbType.Int,4),
					new SqlParameter("@NumType", SqlDbType.NVarChar,500),
					new SqlParameter("@IsInspectionRegistration", SqlDbType.Int,4),
					new SqlParameter("@IsControl", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@AddUserId", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@OperationUserId", SqlDbType.VarChar,50),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime)};
			prams[0].Value = model.DetailId;
			prams[1].Value = model.PlanId;
			prams[2].Value = model.EquipmentId;
			prams[3].Value = model.InspectionStandardId;
			prams[4].Value = model.InspectionStandardDetailId;
			prams[5].Value = model.InspectionContent;
			prams[6].Value = model.InputType;
			prams[7].Value = model.CheckType;
			prams[8].Value = model.NumType;
			prams[9].Value = model.IsInspectionRegistration;
			prams[10].Value = model.IsControl;
			prams[11].Value = model.Remark;
			prams[12].Value = model.Sort;
			prams[13].Value = model.IsDelete;
			prams[14].Value = model.AddUserId;
			prams[15].Value = model.AddTime;
			prams[16].Value = model.OperationUserId;
			prams[17].Value = model.OperationTime;
			prams[18].Value = model.DelUserId;
			prams[19].Value = model.DelTime;

			string proc = "Proc_Tb_Eq_PlanDetail_Inspection_Update";
			// As in Add, neither the result nor the out value is returned to the caller.
			DbHelperSQL.RunProcedure(proc, prams, out result); 
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string DetailId)
		{
			int result;
			SqlParameter[] prams = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
			prams[0].Value = DetailId;

			string proc = "Proc_Tb_Eq_PlanDetail_Inspection_Delete";
			// Nothing is returned, so a DetailId that matches no row is not reported to the
			// caller.
			DbHelperSQL.RunProcedure(proc, prams, out result); 
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_Eq_PlanDetail_Inspection GetModel(string DetailId)
		{
			SqlParameter[] prams = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
			prams[0].Value = DetailId;

            // The model is created before the query but only returned when a row comes back;
            // otherwise the method returns null, so callers must check for null.
            Tb_Eq_PlanDetail_Inspection model = new Tb_Eq_PlanDetail_Inspection();

            string proc = "Proc_Tb_Eq_PlanDetail_Inspection_GetModel";

            // Only the first table's first row is read; if the procedure returned several rows,
            // the rest would be ignored.
            DataSet ds = DbHelperSQL.RunProcedure(proc, prams, "ds");
			if(ds.Tables[0].Rows.Count>0)
			{
				
				model.DetailId=ds.Tables[0].Rows[0]["DetailId"].ToString();
				model.PlanId=ds.Tables[0].Rows[0]["PlanId"].ToString();
				model.EquipmentId=ds.Tables[0].Rows[0]["EquipmentId"].ToString();
				model.InspectionStandardId=ds.Tables[0].Rows[0]["InspectionStandardId"].ToString();
				model.InspectionStandardDetailId=ds.Tables[0].Rows[0]["InspectionStandardDetailId"].ToString();
				model.InspectionContent=ds.Tables[0].Rows[0]["InspectionContent"].ToString();
				// A database NULL comes back as DBNull, whose ToString is an empty string, so each
				// nullable number or date is parsed only when the text is non-empty and otherwise
				// keeps the model's default. Text that is present but not numeric makes int.Parse
				// throw.
				if(ds.Tables[0].Rows[0]["InputType"].ToString()!="")
				{
					model.InputType=int.Parse(ds.Tables[0].Rows[0]["InputType"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CheckType"].ToString()!="")
				{
					model.CheckType=int.Parse(ds.Tables[0].Rows[0]["CheckType"].ToString());
				}
				model.NumType=ds.Tables[0].Rows[0]["NumType"].ToString();
				if(ds.Tables[0].Rows[0]["IsInspectionRegistration"].ToString()!="")
				{
					model.IsInspectionRegistration=int.Parse(ds.Tables[0].Rows[0]["IsInspectionRegistration"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsControl"].ToString()!="")
				{
					model.IsControl=int.Parse(ds.Tables[0].Rows[0]["IsControl"].ToString());
				}
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				if(ds.Tables[0].Rows[0]["Sort"].ToString()!="")
				{
					model.Sort=int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.AddUserId=ds.Tables[0].Rows[0]["AddUserId"].ToString();
				if(ds.Tables[0].Rows[0]["AddTime"].ToString()!="")
				{
					// Dates round-trip through their string form, so DateTime.Parse reads them
					// with the current culture's format.
					model.AddTime=DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
				}
				model.OperationUserId=ds.Tables[0].Rows[0]["OperationUserId"].ToString();
				if(ds.Tables[0].Rows[0]["OperationTime"].ToString()!="")
				{
					model.OperationTime=DateTime.Parse(ds.Tables[0].Rows[0]["OperationTime"].ToString());
				}
				model.DelUserId=ds.Tables[0].Rows[0]["DelUserId"].ToString();
				if(ds.Tables[0].Rows[0]["DelTime"].ToString()!="")
				{
					model.DelTime=DateTime.Parse(ds.Tables[0].Rows[0]["DelTime"].ToString());
				}
				// String columns use ToString directly, so a NULL string column becomes an empty
				// string rather than null.
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DetailId,PlanId,EquipmentId,InspectionStandardId,InspectionStandardDetailId,InspectionContent,InputType,CheckType,NumType,IsInspectionRegistration,IsControl,Remark,Sort,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime ");
			strSql.Append(" FROM Tb_Eq_PlanDetail_Inspection ");
			// strWhere must not be null, since Trim is called on it; an empty or blank value gives
			// every row. Otherwise the text is appended as written after where, so it must be a
			// complete SQL condition such as PlanId='p1'.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}


		/// <summary>
		/// 获取前N条数据
		/// </summary>
		/// <param name="Top">前N条数据</param>
		/// <param name="strWhere">获取数据条件</param>
		/// <param name="filedOrder">排序</param>
		/// <returns>返回DataSet</returns>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of 0 or below adds no top clause and returns all matching rows; Top of 10 gives
			// "select  top 10 DetailId,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" DetailId,PlanId,EquipmentId,InspectionStandardId,InspectionStandardDetailId,InspectionContent,InputType,CheckType,NumType,IsInspectionRegistration,IsControl,Remark,Sort,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime ");
			strSql.Append(" FROM Tb_Eq_PlanDetail_Inspection ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must be a non-empty column
			// list like "Sort asc"; an empty value leaves the statement ending in "order by".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
        //分页方法
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The last two parameters are output parameters that the paging procedure fills with
            // the page count and total row count after the call.
            SqlParameter[] prams = {
					new SqlParameter("@FldName", SqlDbType.VarChar, 255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar, 1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar, 8000),
            		new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
                	new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)};
            // "*" asks the paging procedure for every column of the inner query.
            prams[0].Value = "*";
            prams[1].Value = PageSize;
            prams[2].Value = PageIndex;
            prams[3].Value = SortField;
            prams[4].Value = Sort;
            // The caller's condition is appended after WHERE 1=1, so it must start with a
            // connector; for example StrCondition " AND PlanId='p1'" yields "SELECT * FROM
            // Tb_Eq_PlanDetail_Inspection WHERE 1=1  AND PlanId='p1'", and an empty string selects
            // all rows.
            prams[5].Value = "SELECT * FROM Tb_Eq_PlanDetail_Inspection WHERE 1=1 " + StrCondition;
            // DetailId is passed as the key column the paging procedure works with.
            prams[6].Value = "DetailId";

            string proc = "Proc_System_TurnPage";
            DataSet ds = DbHelperSQL.RunProcedure(proc, prams, "RetDataSet");
            // The outputs are read only after RunProcedure has run, since the procedure sets them
            // during execution; they are copied into the out arguments before the page's DataSet
            // is returned.
            PageCount = Convert.ToInt32(prams[7].Value);
            Counts = Convert.ToInt32(prams[8].Value);

            return ds;
        }
		#endregion  BasicMethod
	}
}
