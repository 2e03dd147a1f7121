/*
 * Reads and writes rows of the Tb_Plan_Adjustment table for the
 * ELBELIA.Model.Plan.Tb_Plan_Adjustment model. Exists, Add, Update, Delete, GetModel and the paged
 * GetList each call a named stored procedure through the static DbHelperSQL helper. The other two
 * GetList overloads build a SELECT string and run it with DbHelperSQL.Query. Each instance points
 * DbHelperSQL at the private connection string when it is constructed, so create an instance
 * before calling any method.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Plan
{
	/// <summary>
	/// 数据访问类:Tb_Plan_Adjustment
	/// </summary>
	public class Dal_Tb_Plan_Adjustment
	{
		public Dal_Tb_Plan_Adjustment()
		{
			// ConnectionString is assigned through the type name, so it is static state shared
			// with every other user of DbHelperSQL, and building this object replaces whatever
			// connection string was set before.
			DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string AdjustmentID)
		{
			int result=0;
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentID", SqlDbType.VarChar,50)			};
			parameters[0].Value = AdjustmentID;
			
			// Only the int returned by RunProcedure decides the answer: a return of exactly 1
			// gives true, and any other value, including 0, gives false.
			int Output = DbHelperSQL.RunProcedure("Proc_Tb_Plan_Adjustment_Exists",parameters,out result);
			if (Output == 1)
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
		public void Add(ELBELIA.Model.Plan.Tb_Plan_Adjustment model)
		{
			int result;
			// These nineteen declarations fix the indexes used below. parameters[0] to
			// parameters[18] must stay in step with them, or a model value is sent to the wrong
			// procedure argument.
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanNO", SqlDbType.VarChar,50),
					new SqlParameter("@PlanCycle", SqlDbType.VarChar,50),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,50),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,50),
					new SqlParameter("@BlamePId", SqlDbType.VarChar,50),
					new SqlParameter("@BlameDepCode", SqlDbType.VarChar,50),
					new SqlParameter("@Memo", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanTheme", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanCostInitial", SqlDbType.Decimal,9),
					new SqlParameter("@EarlyStageCostAdjust", SqlDbType.Decimal,9),
					new SqlParameter("@ThisCostAdjust", SqlDbType.Decimal,9),
					new SqlParameter("@BudgetAdjustType", SqlDbType.VarChar,200),
					new SqlParameter("@InputTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@LastOperatorUser", SqlDbType.VarChar,100),
					new SqlParameter("@AuditingState", SqlDbType.NVarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4)};
			parameters[0].Value = model.AdjustmentID;
			parameters[1].Value = model.PlanID;
			parameters[2].Value = model.PlanNO;
			parameters[3].Value = model.PlanCycle;
			parameters[4].Value = model.PlanYear;
			parameters[5].Value = model.PlanMonth;
			parameters[6].Value = model.BlamePId;
			parameters[7].Value = model.BlameDepCode;
			parameters[8].Value = model.Memo;
			parameters[9].Value = model.PlanTheme;
			parameters[10].Value = model.PlanCostInitial;
			parameters[11].Value = model.EarlyStageCostAdjust;
			parameters[12].Value = model.ThisCostAdjust;
			parameters[13].Value = model.BudgetAdjustType;
			parameters[14].Value = model.InputTime;
			parameters[15].Value = model.UpdateTime;
			parameters[16].Value = model.LastOperatorUser;
			parameters[17].Value = model.AuditingState;
			parameters[18].Value = model.IsDelete;

			// Add returns nothing, so the caller is not told whether a row was inserted.
			DbHelperSQL.RunProcedure("Proc_Tb_Plan_Adjustment_ADD",parameters,out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Plan.Tb_Plan_Adjustment model)
		{
			int result;
			// This is the same parameter list as Add, in the same order. A column added to the
			// model must be added to both arrays and to both value blocks.
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanNO", SqlDbType.VarChar,50),
					new SqlParameter("@PlanCycle", SqlDbType.VarChar,50),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,50),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,50),
					new SqlParameter("@BlamePId", SqlDbType.VarChar,50),
					new SqlParameter("@BlameDepCode", SqlDbType.VarChar,50),
					new SqlParameter("@Memo", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanTheme", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanCostInitial", SqlDbType.Decimal,9),
					new SqlParameter("@EarlyStageCostAdjust", SqlDbType.Decimal,9),
					new SqlParameter("@ThisCostAdjust", SqlDbType.Decimal,9),
					new SqlParameter("@BudgetAdjustType", SqlDbType.VarChar,200),
					new SqlParameter("@InputTime", SqlDbType.DateTime),
					new SqlParameter("@UpdateTime", SqlDbType.DateTime),
					new SqlParameter("@LastOperatorUser", SqlDbType.VarChar,100),
					new SqlParameter("@AuditingState", SqlDbType.NVarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4)};
			parameters[0].Value = model.AdjustmentID;
			parameters[1].Value = model.PlanID;
			parameters[2].Value = model.PlanNO;
			parameters[3].Value = model.PlanCycle;
			parameters[4].Value = model.PlanYear;
			parameters[5].Value = model.PlanMonth;
			parameters[6].Value = model.BlamePId;
			parameters[7].Value = model.BlameDepCode;
			parameters[8].Value = model.Memo;
			parameters[9].Value = model.PlanTheme;
			parameters[10].Value = model.PlanCostInitial;
			parameters[11].Value = model.EarlyStageCostAdjust;
			parameters[12].Value = model.ThisCostAdjust;
			parameters[13].Value = model.BudgetAdjustType;
			parameters[14].Value = model.InputTime;
			parameters[15].Value = model.UpdateTime;
			parameters[16].Value = model.LastOperatorUser;
			parameters[17].Value = model.AuditingState;
			parameters[18].Value = model.IsDelete;

			DbHelperSQL.RunProcedure("Proc_Tb_Plan_Adjustment_Update",parameters,out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string AdjustmentID)
		{
			
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentID", SqlDbType.VarChar,50)			};
			parameters[0].Value = AdjustmentID;

			// The row to delete is chosen only by AdjustmentID.
			DbHelperSQL.RunProcedure("Proc_Tb_Plan_Adjustment_Delete",parameters,out result);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Plan.Tb_Plan_Adjustment GetModel(string AdjustmentID)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentID", SqlDbType.VarChar,50)			};
			parameters[0].Value = AdjustmentID;

			ELBELIA.Model.Plan.Tb_Plan_Adjustment model=new ELBELIA.Model.Plan.Tb_Plan_Adjustment();
			// The procedure's result set is the first table of the returned DataSet. Only its
			// first row is read, so any further rows are ignored.
			DataSet ds=DbHelperSQL.RunProcedure("Proc_Tb_Plan_Adjustment_GetModel",parameters,"ds");
			// With no rows the method returns null, not the empty model created above, so callers
			// must check for null.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL arrives as DBNull, whose ToString is an empty string. For
				// example, a NULL Memo becomes "" rather than null.
				model.AdjustmentID=ds.Tables[0].Rows[0]["AdjustmentID"].ToString();
				model.PlanID=ds.Tables[0].Rows[0]["PlanID"].ToString();
				model.PlanNO=ds.Tables[0].Rows[0]["PlanNO"].ToString();
				model.PlanCycle=ds.Tables[0].Rows[0]["PlanCycle"].ToString();
				model.PlanYear=ds.Tables[0].Rows[0]["PlanYear"].ToString();
				model.PlanMonth=ds.Tables[0].Rows[0]["PlanMonth"].ToString();
				model.BlamePId=ds.Tables[0].Rows[0]["BlamePId"].ToString();
				model.BlameDepCode=ds.Tables[0].Rows[0]["BlameDepCode"].ToString();
				model.Memo=ds.Tables[0].Rows[0]["Memo"].ToString();
				model.PlanTheme=ds.Tables[0].Rows[0]["PlanTheme"].ToString();
				// Numeric and date columns are parsed only when the text is non-empty, because a
				// NULL value renders as "" and decimal.Parse would throw on it. A skipped field
				// keeps the model's default value.
				if(ds.Tables[0].Rows[0]["PlanCostInitial"]!=null && ds.Tables[0].Rows[0]["PlanCostInitial"].ToString()!="")
				{
					model.PlanCostInitial=decimal.Parse(ds.Tables[0].Rows[0]["PlanCostInitial"].ToString());
				}
				if(ds.Tables[0].Rows[0]["EarlyStageCostAdjust"]!=null && ds.Tables[0].Rows[0]["EarlyStageCostAdjust"].ToString()!="")
				{
					model.EarlyStageCostAdjust=decimal.Parse(ds.Tables[0].Rows[0]["EarlyStageCostAdjust"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ThisCostAdjust"]!=null && ds.Tables[0].Rows[0]["ThisCostAdjust"].ToString()!="")
				{
					model.ThisCostAdjust=decimal.Parse(ds.Tables[0].Rows[0]["ThisCostAdjust"].ToString());
				}
				model.BudgetAdjustType=ds.Tables[0].Rows[0]["BudgetAdjustType"].ToString();
				if(ds.Tables[0].Rows[0]["InputTime"]!=null && ds.Tables[0].Rows[0]["InputTime"].ToString()!="")
				{
					// The value is turned into text and parsed back, and both steps use the
					// current culture.
					model.InputTime=DateTime.Parse(ds.Tables[0].Rows[0]["InputTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UpdateTime"]!=null && ds.Tables[0].Rows[0]["UpdateTime"].ToString()!="")
				{
					model.UpdateTime=DateTime.Parse(ds.Tables[0].Rows[0]["UpdateTime"].ToString());
				}
				model.LastOperatorUser=ds.Tables[0].Rows[0]["LastOperatorUser"].ToString();
				model.AuditingState=ds.Tables[0].Rows[0]["AuditingState"].ToString();
				if(ds.Tables[0].Rows[0]["IsDelete"]!=null && ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 根据条件得到数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select AdjustmentID,PlanID,PlanNO,PlanCycle,PlanYear,PlanMonth,BlamePId,BlameDepCode,Memo,PlanTheme,PlanCostInitial,EarlyStageCostAdjust,ThisCostAdjust,BudgetAdjustType,InputTime,UpdateTime,LastOperatorUser,AuditingState,IsDelete ");
			strSql.Append(" FROM Tb_Plan_Adjustment ");
			// strWhere is appended as raw SQL after " where ". An empty or whitespace-only string
			// gives no filter, and a null string throws on Trim. For example, "IsDelete=0" yields
			// "... FROM Tb_Plan_Adjustment  where IsDelete=0".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less adds no TOP clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" AdjustmentID,PlanID,PlanNO,PlanCycle,PlanYear,PlanMonth,BlamePId,BlameDepCode,Memo,PlanTheme,PlanCostInitial,EarlyStageCostAdjust,ThisCostAdjust,BudgetAdjustType,InputTime,UpdateTime,LastOperatorUser,AuditingState,IsDelete ");
			strSql.Append(" FROM Tb_Plan_Adjustment ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must hold a valid ORDER BY expression; an empty
			// string leaves "order by" with nothing after it.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex,int PageSize,string SortField,int Sort)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,String.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,String.Empty,DataRowVersion.Default,null)};
            // "*" asks the paging procedure for every column.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // The fixed "WHERE 1=1" lets an empty StrCondition pass unchanged. A non-empty
            // condition must therefore begin with a connective, for example " AND IsDelete=0".
            parameters[5].Value = "SELECT * FROM Tb_Plan_Adjustment WHERE 1=1 "+StrCondition;
            // The paging procedure is given AdjustmentID as the key column.
            parameters[6].Value = "AdjustmentID";
            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // The two output parameters are read only after the procedure has run, which is when
            // their values become available.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
		#endregion  BasicMethod
	}
}
