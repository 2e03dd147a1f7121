/*
 * Reads and writes rows of the Tb_Eq_PlanDetail_Inspection_Space table for one model type.
 * Single-record work (Exists, Add, Update, Delete, GetModel) packs values into a SqlParameter
 * array and hands it to a named stored procedure through DbHelperSQL.RunProcedure. GetModel maps
 * the first returned row back onto a model. The two plain GetList overloads build SELECT text from
 * caller-supplied fragments and run it through DbHelperSQL.Query. The paged overload passes query
 * text to a shared paging procedure and reads the page and row totals from output parameters. The
 * class keeps no fields, so each call builds its own parameters and calls need no set order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;


namespace ELBELIA.DAL.Eq
{
	/// <summary>
	/// 数据访问类:Dal_Tb_Eq_PlanDetail_Inspection_Space
	/// </summary>
	public class Dal_Tb_Eq_PlanDetail_Inspection_Space
	{
		/// <summary>
		/// The class holds no state, so one instance can serve any number of calls.
		/// </summary>
		public Dal_Tb_Eq_PlanDetail_Inspection_Space()
		{}
	   /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DetailId)
		{
            int rowsAffected = 0;
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
            parameters[0].Value = DetailId;
            // The answer comes only from the value RunProcedure returns: exactly 1 gives true, and
            // 0 or any other number gives false.
            result = DbHelperSQL.RunProcedure("Proc_Tb_Eq_PlanDetail_Inspection_Space_Exists", parameters, out rowsAffected);
            if (result == 1)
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
		public void Add(ELBELIA.Model.Eq.Tb_Eq_PlanDetail_Inspection_Space model)
		{
            int result = 0;
            // Add and Update both declare these twenty parameters in the same order; the index
            // assignments below depend on that order, so a new column must go in the same position
            // in the array and in the assignments.
            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@SpaceId", SqlDbType.VarChar,36),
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
			// Values are assigned by array index, not by name, so index 0 must stay @DetailId, 19
			// must stay @DelTime, and so on.
			parameters[0].Value = model.DetailId;
			parameters[1].Value = model.PlanId;
			parameters[2].Value = model.SpaceId;
			parameters[3].Value = model.InspectionStandardId;
			parameters[4].Value = model.InspectionStandardDetailId;
			parameters[5].Value = model.InspectionContent;
			parameters[6].Value = model.InputType;
			parameters[7].Value = model.CheckType;
			parameters[8].Value = model.NumType;
			parameters[9].Value = model.IsInspectionRegistration;
			parameters[10].Value = model.IsControl;
			parameters[11].Value = model.Remark;
			parameters[12].Value = model.Sort;
			parameters[13].Value = model.IsDelete;
			parameters[14].Value = model.AddUserId;
			parameters[15].Value = model.AddTime;
			parameters[16].Value = model.OperationUserId;
			parameters[17].Value = model.OperationTime;
			parameters[18].Value = model.DelUserId;
			parameters[19].Value = model.DelTime;

            // Every model field is sent as it stands, including the delete user and delete time.
            DbHelperSQL.RunProcedure("Proc_Tb_Eq_PlanDetail_Inspection_Space_ADD", parameters, out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Eq.Tb_Eq_PlanDetail_Inspection_Space model)
		{
            int result = 0;
            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@SpaceId", SqlDbType.VarChar,36),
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
			// Update sends the full set of fields, not only changed ones; which columns the
			// procedure overwrites is decided inside the procedure.
			parameters[0].Value = model.DetailId;
			parameters[1].Value = model.PlanId;
			parameters[2].Value = model.SpaceId;
			parameters[3].Value = model.InspectionStandardId;
			parameters[4].Value = model.InspectionStandardDetailId;
			parameters[5].Value = model.InspectionContent;
			parameters[6].Value = model.InputType;
			parameters[7].Value = model.CheckType;
			parameters[8].Value = model.NumType;
			parameters[9].Value = model.IsInspectionRegistration;
			parameters[10].Value = model.IsControl;
			parameters[11].Value = model.Remark;
			parameters[12].Value = model.Sort;
			parameters[13].Value = model.IsDelete;
			parameters[14].Value = model.AddUserId;
			parameters[15].Value = model.AddTime;
			parameters[16].Value = model.OperationUserId;
			parameters[17].Value = model.OperationTime;
			parameters[18].Value = model.DelUserId;
			parameters[19].Value = model.DelTime;

            DbHelperSQL.RunProcedure("Proc_Tb_Eq_PlanDetail_Inspection_Space_Update", parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string DetailId)
		{
            int result = 0;
            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
            // Only the key is passed, so what deletion means for the row is decided by the
            // procedure.
            parameters[0].Value = DetailId;
            DbHelperSQL.RunProcedure("Proc_Tb_Eq_PlanDetail_Inspection_Space_Delete", parameters, out result);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Eq.Tb_Eq_PlanDetail_Inspection_Space GetModel(string DetailId)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
			parameters[0].Value = DetailId;

			// The model is created before the query but is returned only when a row is found;
			// otherwise the method returns null, so callers must check for null before using the
			// result.
			ELBELIA.Model.Eq.Tb_Eq_PlanDetail_Inspection_Space model=new ELBELIA.Model.Eq.Tb_Eq_PlanDetail_Inspection_Space();
			DataSet ds;
            ds = DbHelperSQL.RunProcedure("Proc_Tb_Eq_PlanDetail_Inspection_Space_GetModel", parameters, "ds");
			// Only the first row of the first result table is read; any further rows are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns go through ToString, so a database NULL becomes an empty string
				// rather than null.
				model.DetailId= ds.Tables[0].Rows[0]["DetailId"].ToString();
				model.PlanId= ds.Tables[0].Rows[0]["PlanId"].ToString();
				model.SpaceId= ds.Tables[0].Rows[0]["SpaceId"].ToString();
				model.InspectionStandardId= ds.Tables[0].Rows[0]["InspectionStandardId"].ToString();
				model.InspectionStandardDetailId= ds.Tables[0].Rows[0]["InspectionStandardDetailId"].ToString();
				model.InspectionContent= ds.Tables[0].Rows[0]["InspectionContent"].ToString();
				// For numeric columns, a NULL converts to an empty string and the property is
				// skipped, keeping the model's initial value; for example, a NULL InputType leaves
				// model.InputType untouched, while "3" is parsed to 3.
				if(ds.Tables[0].Rows[0]["InputType"].ToString()!="")
				{
					model.InputType=int.Parse(ds.Tables[0].Rows[0]["InputType"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CheckType"].ToString()!="")
				{
					model.CheckType=int.Parse(ds.Tables[0].Rows[0]["CheckType"].ToString());
				}
				model.NumType= ds.Tables[0].Rows[0]["NumType"].ToString();
				if(ds.Tables[0].Rows[0]["IsInspectionRegistration"].ToString()!="")
				{
					model.IsInspectionRegistration=int.Parse(ds.Tables[0].Rows[0]["IsInspectionRegistration"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsControl"].ToString()!="")
				{
					model.IsControl=int.Parse(ds.Tables[0].Rows[0]["IsControl"].ToString());
				}
				model.Remark= ds.Tables[0].Rows[0]["Remark"].ToString();
				if(ds.Tables[0].Rows[0]["Sort"].ToString()!="")
				{
					model.Sort=int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.AddUserId= ds.Tables[0].Rows[0]["AddUserId"].ToString();
				if(ds.Tables[0].Rows[0]["AddTime"].ToString()!="")
				{
					// Dates are turned into text and parsed back with the current culture; the
					// default text form carries whole seconds only, so fractional seconds do not
					// reach the model.
					model.AddTime=DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
				}
				model.OperationUserId= ds.Tables[0].Rows[0]["OperationUserId"].ToString();
				if(ds.Tables[0].Rows[0]["OperationTime"].ToString()!="")
				{
					model.OperationTime=DateTime.Parse(ds.Tables[0].Rows[0]["OperationTime"].ToString());
				}
				model.DelUserId= ds.Tables[0].Rows[0]["DelUserId"].ToString();
				if(ds.Tables[0].Rows[0]["DelTime"].ToString()!="")
				{
					model.DelTime=DateTime.Parse(ds.Tables[0].Rows[0]["DelTime"].ToString());
				}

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
			strSql.Append("select DetailId,PlanId,SpaceId,InspectionStandardId,InspectionStandardDetailId,InspectionContent,InputType,CheckType,NumType,IsInspectionRegistration,IsControl,Remark,Sort,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime ");
			strSql.Append(" FROM Tb_Eq_PlanDetail_Inspection_Space ");
			// A null strWhere throws here; an empty or all-blank string adds no filter and returns
			// every row.
			if(strWhere.Trim()!="")
			{
				// The fragment is appended as given, so it must be a complete SQL predicate; for
				// example, "PlanId='a'" produces " where PlanId='a'".
				strSql.Append(" where "+strWhere);
			}
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less adds no TOP clause, so every matching row is returned; 10
			// gives "select  top 10 ...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" DetailId,PlanId,SpaceId,InspectionStandardId,InspectionStandardDetailId,InspectionContent,InputType,CheckType,NumType,IsInspectionRegistration,IsControl,Remark,Sort,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime ");
			strSql.Append(" FROM Tb_Eq_PlanDetail_Inspection_Space ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder must name at least one column; an empty
			// value leaves "order by " with nothing after it.
			strSql.Append(" order by " + filedOrder);
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // @PageCount and @Counts are output parameters; the procedure fills them, and they are
            // read back after it returns.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex",SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output, false, 0, 0, String.Empty, DataRowVersion.Default, null), 
                    new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output, false, 0, 0, String.Empty, DataRowVersion.Default, null)
               };
            // "*" asks the paging procedure for every column.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition follows "WHERE 1=1", so it must start with a connector; for example, "
            // AND PlanId='a'" filters by plan, and an empty string pages through the whole table.
            parameters[5].Value = "SELECT * FROM Tb_Eq_PlanDetail_Inspection_Space WHERE 1=1 " + StrCondition;
            // The key column name is passed so the paging procedure knows which column identifies
            // rows.
            parameters[6].Value = "DetailId";
            DataSet result;
            result = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // The totals are read only after RunProcedure has run the procedure, because the
            // output values are set by that call.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return result;
        }
	}
}
