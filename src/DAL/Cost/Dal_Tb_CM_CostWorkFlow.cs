/*
 * Reads and writes rows of the Tb_CM_CostWorkFlow table and maps them to and from the
 * Tb_CM_CostWorkFlow model. The constructor stores the private connection string in the static
 * DbHelperSQL setting, and every later call depends on it. Because that setting is static, each
 * construction reassigns it for any other code that uses DbHelperSQL. Existence checks, inserts,
 * updates, deletes and single-record loads go through named stored procedures with typed
 * parameters. The two unpaged lists build SELECT text from caller strings and pass it to
 * DbHelperSQL.Query, and the paged list hands a full inner SELECT to a shared paging procedure
 * that returns page and row counts through output parameters.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Cost
{
	/// <summary>
	/// 数据访问类:Tb_CM_CostWorkFlow
	/// </summary>
	public class Dal_Tb_CM_CostWorkFlow
	{
		public Dal_Tb_CM_CostWorkFlow()
		{
			// The connection string is assigned on the type, not the instance, so every
			// DbHelperSQL call sees this value until something else reassigns it. The methods
			// below expect it to have been set here.
			DbHelperSQL.ConnectionString=PubConstant.PrivateConnectionString;
		}

		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Id)
		{
            int Result;
            #region ProcedureParameters
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.VarChar,50)				};
            parameters[0].Value = Id;
            #endregion
            string ProcedureName="Proc_Tb_CM_CostWorkFlow_Exists";
            // Only a return value of exactly 1 counts as existing; 0 or any other value gives
            // false. The out Result is not consulted.
            if (DbHelperSQL.RunProcedure(ProcedureName, parameters, out Result) == 1)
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
		public void Add(ELBELIA.Model.Cost.Tb_CM_CostWorkFlow model)
		{
            int Result;
            #region ProcedureParameters
            // The declaration order fixes the indices used below: parameters[n] must match the nth
            // declared parameter. A new column therefore needs both a declaration here and a
            // matching index assignment, and the procedure must accept the same parameter names.
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.VarChar,36),			
                    new SqlParameter("@TypeCode", SqlDbType.VarChar,36),			
                    new SqlParameter("@WorkFlowId", SqlDbType.VarChar,36),			
                    new SqlParameter("@SupplierType", SqlDbType.VarChar,36),			
                    new SqlParameter("@ContractId", SqlDbType.NVarChar),			
                    new SqlParameter("@ContractMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@ContractMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@PlanMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@PlanMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@PaymentType", SqlDbType.VarChar,36),			
                    new SqlParameter("@PaymentMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@PaymentMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@LoanType", SqlDbType.VarChar,36),			
                    new SqlParameter("@LoanMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@LoanMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@Remark", SqlDbType.NVarChar,800),			
                    new SqlParameter("@IsDelete", SqlDbType.Int,4),			
                    new SqlParameter("@CostCompany", SqlDbType.NVarChar,2000),			
                    new SqlParameter("@CostCategory", SqlDbType.VarChar,36),			
                    new SqlParameter("@PayDepCode", SqlDbType.VarChar,50),			
                    new SqlParameter("@VoucherNo", SqlDbType.NVarChar,400),			
                    new SqlParameter("@HaveChargePlan", SqlDbType.Int,4)			};
            // Values are copied straight from the model with no null or range checks. Each
            // Start/End money pair is sent as given, and nothing here checks that Start is not
            // above End.
            parameters[0].Value = model.Id;
            parameters[1].Value = model.TypeCode;
            parameters[2].Value = model.WorkFlowId;
            parameters[3].Value = model.SupplierType;
            parameters[4].Value = model.ContractId;
            parameters[5].Value = model.ContractMoneyStart;
            parameters[6].Value = model.ContractMoneyEnd;
            parameters[7].Value = model.PlanMoneyStart;
            parameters[8].Value = model.PlanMoneyEnd;
            parameters[9].Value = model.PaymentType;
            parameters[10].Value = model.PaymentMoneyStart;
            parameters[11].Value = model.PaymentMoneyEnd;
            parameters[12].Value = model.LoanType;
            parameters[13].Value = model.LoanMoneyStart;
            parameters[14].Value = model.LoanMoneyEnd;
            parameters[15].Value = model.Remark;
            parameters[16].Value = model.IsDelete;
            parameters[17].Value = model.CostCompany;
            parameters[18].Value = model.CostCategory;
            parameters[19].Value = model.PayDepCode;
            parameters[20].Value = model.VoucherNo;
            parameters[21].Value = model.HaveChargePlan;

            #endregion
            string ProcedureName="Proc_Tb_CM_CostWorkFlow_ADD";
            // The return value and Result are discarded, so the caller gets no row count back. Any
            // exception from the helper reaches the caller, because this method has no try/catch.
            DbHelperSQL.RunProcedure(ProcedureName, parameters, out Result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_CostWorkFlow model)
		{
            int Result;
            #region ProcedureParameters
            // Uses the same 22 parameters in the same order as Add, so keep the two arrays in step
            // whenever the table's columns change.
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.VarChar,36),			
                    new SqlParameter("@TypeCode", SqlDbType.VarChar,36),			
                    new SqlParameter("@WorkFlowId", SqlDbType.VarChar,36),			
                    new SqlParameter("@SupplierType", SqlDbType.VarChar,36),			
                    new SqlParameter("@ContractId", SqlDbType.NVarChar),			
                    new SqlParameter("@ContractMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@ContractMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@PlanMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@PlanMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@PaymentType", SqlDbType.VarChar,36),			
                    new SqlParameter("@PaymentMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@PaymentMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@LoanType", SqlDbType.VarChar,36),			
                    new SqlParameter("@LoanMoneyStart", SqlDbType.Decimal,9),			
                    new SqlParameter("@LoanMoneyEnd", SqlDbType.Decimal,9),			
                    new SqlParameter("@Remark", SqlDbType.NVarChar,800),			
                    new SqlParameter("@IsDelete", SqlDbType.Int,4),			
                    new SqlParameter("@CostCompany", SqlDbType.NVarChar,2000),			
                    new SqlParameter("@CostCategory", SqlDbType.VarChar,36),			
                    new SqlParameter("@PayDepCode", SqlDbType.VarChar,50),			
                    new SqlParameter("@VoucherNo", SqlDbType.NVarChar,400),			
                    new SqlParameter("@HaveChargePlan", SqlDbType.Int,4)			};
            // Id at index 0 identifies the row. All 22 model values are sent, not only the changed
            // ones, so a property left at its default on the model is passed as that default.
            parameters[0].Value = model.Id;
            parameters[1].Value = model.TypeCode;
            parameters[2].Value = model.WorkFlowId;
            parameters[3].Value = model.SupplierType;
            parameters[4].Value = model.ContractId;
            parameters[5].Value = model.ContractMoneyStart;
            parameters[6].Value = model.ContractMoneyEnd;
            parameters[7].Value = model.PlanMoneyStart;
            parameters[8].Value = model.PlanMoneyEnd;
            parameters[9].Value = model.PaymentType;
            parameters[10].Value = model.PaymentMoneyStart;
            parameters[11].Value = model.PaymentMoneyEnd;
            parameters[12].Value = model.LoanType;
            parameters[13].Value = model.LoanMoneyStart;
            parameters[14].Value = model.LoanMoneyEnd;
            parameters[15].Value = model.Remark;
            parameters[16].Value = model.IsDelete;
            parameters[17].Value = model.CostCompany;
            parameters[18].Value = model.CostCategory;
            parameters[19].Value = model.PayDepCode;
            parameters[20].Value = model.VoucherNo;
            parameters[21].Value = model.HaveChargePlan;

            #endregion
            string ProcedureName="Proc_Tb_CM_CostWorkFlow_Update";
            // As in Add, no affected-row count reaches the caller, so updating a missing Id is not
            // reported here.
            DbHelperSQL.RunProcedure(ProcedureName, parameters, out Result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string Id)
		{
            int Result;
            #region ProcedureParameters
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.VarChar,50)			};
            parameters[0].Value = Id;

            #endregion
            string ProcedureName="Proc_Tb_CM_CostWorkFlow_Delete";
            // No affected-row count comes back to the caller.
            DbHelperSQL.RunProcedure(ProcedureName, parameters, out Result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_CostWorkFlow GetModel(string Id)
		{
            #region ProcedureParameters
            SqlParameter[] parameters = {					
					new SqlParameter("@Id", SqlDbType.VarChar,50)			};
            parameters[0].Value = Id;

            #endregion
			
			// The model is created before the query, but it is returned only when a row is found.
			// Otherwise the method returns null, so callers must check for null before use.
			ELBELIA.Model.Cost.Tb_CM_CostWorkFlow model=new ELBELIA.Model.Cost.Tb_CM_CostWorkFlow();
            string ProcedureName="Proc_Tb_CM_CostWorkFlow_GetModel";
            // The result table is named "ds", and only Tables[0] is read.
            DataSet ds = DbHelperSQL.RunProcedure(ProcedureName, parameters, "ds");
            // Only the first row is mapped; any further rows the procedure returns are ignored.
            if (ds.Tables[0].Rows.Count > 0)
			{
                // Text columns go through ToString, so a database NULL (DBNull) becomes an empty
                // string, not null.
                model.Id = ds.Tables[0].Rows[0]["Id"].ToString();
                model.TypeCode = ds.Tables[0].Rows[0]["TypeCode"].ToString();
                model.WorkFlowId = ds.Tables[0].Rows[0]["WorkFlowId"].ToString();
                model.SupplierType = ds.Tables[0].Rows[0]["SupplierType"].ToString();
                model.ContractId = ds.Tables[0].Rows[0]["ContractId"].ToString();
                // Numeric columns are parsed only when their text is non-empty. A NULL converts to
                // "", so the property keeps the model's default. For example, a NULL
                // ContractMoneyStart leaves the property untouched, while "1500.00" parses to
                // 1500.00m.
                if (ds.Tables[0].Rows[0]["ContractMoneyStart"].ToString() != "")
                {
                    model.ContractMoneyStart = decimal.Parse(ds.Tables[0].Rows[0]["ContractMoneyStart"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ContractMoneyEnd"].ToString() != "")
                {
                    model.ContractMoneyEnd = decimal.Parse(ds.Tables[0].Rows[0]["ContractMoneyEnd"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PlanMoneyStart"].ToString() != "")
                {
                    model.PlanMoneyStart = decimal.Parse(ds.Tables[0].Rows[0]["PlanMoneyStart"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PlanMoneyEnd"].ToString() != "")
                {
                    model.PlanMoneyEnd = decimal.Parse(ds.Tables[0].Rows[0]["PlanMoneyEnd"].ToString());
                }
                model.PaymentType = ds.Tables[0].Rows[0]["PaymentType"].ToString();
                if (ds.Tables[0].Rows[0]["PaymentMoneyStart"].ToString() != "")
                {
                    model.PaymentMoneyStart = decimal.Parse(ds.Tables[0].Rows[0]["PaymentMoneyStart"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PaymentMoneyEnd"].ToString() != "")
                {
                    model.PaymentMoneyEnd = decimal.Parse(ds.Tables[0].Rows[0]["PaymentMoneyEnd"].ToString());
                }
                model.LoanType = ds.Tables[0].Rows[0]["LoanType"].ToString();
                if (ds.Tables[0].Rows[0]["LoanMoneyStart"].ToString() != "")
                {
                    model.LoanMoneyStart = decimal.Parse(ds.Tables[0].Rows[0]["LoanMoneyStart"].ToString());
                }
                if (ds.Tables[0].Rows[0]["LoanMoneyEnd"].ToString() != "")
                {
                    model.LoanMoneyEnd = decimal.Parse(ds.Tables[0].Rows[0]["LoanMoneyEnd"].ToString());
                }
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                // IsDelete and HaveChargePlan use the same empty check but are parsed with
                // int.Parse.
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
                {
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
                }
                model.CostCompany = ds.Tables[0].Rows[0]["CostCompany"].ToString();
                model.CostCategory = ds.Tables[0].Rows[0]["CostCategory"].ToString();
                model.PayDepCode = ds.Tables[0].Rows[0]["PayDepCode"].ToString();
                model.VoucherNo = ds.Tables[0].Rows[0]["VoucherNo"].ToString();
                if (ds.Tables[0].Rows[0]["HaveChargePlan"].ToString() != "")
                {
                    model.HaveChargePlan = int.Parse(ds.Tables[0].Rows[0]["HaveChargePlan"].ToString());
                }
				return model;
			}
			else
			{
				// An unknown Id gives null, not an empty model.
				return null;
			}
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended verbatim after " where ", so it must be a complete condition
            // without the keyword. It must not be null, because Trim is called on it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Id,TypeCode,WorkFlowId,SupplierType,ContractId,ContractMoneyStart,ContractMoneyEnd,PlanMoneyStart,PlanMoneyEnd,PaymentType,PaymentMoneyStart,PaymentMoneyEnd,LoanType,LoanMoneyStart,LoanMoneyEnd,Remark,IsDelete,CostCompany,CostCategory,PayDepCode,VoucherNo,HaveChargePlan ");
            strSql.Append(" FROM Tb_CM_CostWorkFlow ");
            // An empty or all-space condition adds no WHERE clause and returns every row in the
            // table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Runs on the static DbHelperSQL connection set in the constructor.
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less omits the TOP clause and returns all matching rows; Top = 10
			// gives "select  top 10 Id,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Id,TypeCode,WorkFlowId,SupplierType,ContractId,ContractMoneyStart,ContractMoneyEnd,PlanMoneyStart,PlanMoneyEnd,PaymentType,PaymentMoneyStart,PaymentMoneyEnd,LoanType,LoanMoneyStart,LoanMoneyEnd,Remark,IsDelete,CostCompany,CostCategory,PayDepCode,VoucherNo,HaveChargePlan ");
			strSql.Append(" FROM Tb_CM_CostWorkFlow ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended unconditionally, so it must name at least one sort column,
			// such as "Id desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            #region ProcedureParameters
            // The names and order follow the Proc_System_TurnPage interface that the paging method
            // for Tb_CM_FundManagement also calls. Indices 7 and 8 are the outputs read after the
            // call.
            SqlParameter[] parameters = {					
					new SqlParameter("@FldName", SqlDbType.VarChar,255),			
                    new SqlParameter("@PageSize", SqlDbType.Int,4),			
                    new SqlParameter("@PageIndex", SqlDbType.Int,4),			
                    new SqlParameter("@FldSort", SqlDbType.VarChar,1000),			
                    new SqlParameter("@Sort", SqlDbType.Int,4),			
                    new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),			
                    new SqlParameter("@Id", SqlDbType.VarChar,50),			
                    new SqlParameter("@PageCount", SqlDbType.Int,4),		
                    new SqlParameter("@Counts", SqlDbType.Int,4)			};
            // "*" selects every column of the inner query.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // The inner query ends in "WHERE 1=1 " so that StrCondition can be empty or start with
            // AND. For example, " AND IsDelete=0" yields "SELECT * FROM Tb_CM_CostWorkFlow WHERE
            // 1=1  AND IsDelete=0". A condition without a leading AND would not form a valid
            // query.
            parameters[5].Value = "SELECT * FROM Tb_CM_CostWorkFlow WHERE 1=1 " + StrCondition;
            // This passes the key column's name, the string "Id", not a key value.
            parameters[6].Value = "Id";

            // These are marked as outputs so the procedure can fill them; their values are
            // available only after RunProcedure returns.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;

            #endregion
            string ProcedureName = "Proc_System_TurnPage";
            DataSet dtReturn = DbHelperSQL.RunProcedure(ProcedureName, parameters, "RetDataSet");
            // Both out arguments are read from the output parameters once the procedure has run,
            // so this must stay after the RunProcedure call.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return dtReturn;
        }		

		#endregion  BasicMethod
	}
}
