/*
 * Data access for Tb_CM_PayDetail rows, keyed on the PDId string. Writes and single-row reads run
 * the Proc_Tb_CM_PayDetail_* stored procedures through DbHelperSQL with typed SqlParameter arrays.
 * The list queries either build a select over the table or hand a condition to
 * Proc_System_TurnPage. Add and Update send the same 36 parameters, and GetModel maps one returned
 * row back into a Tb_CM_PayDetail model.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DAL;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Cost
{
	 	//Tb_CM_PayDetail
		public class Dal_Tb_CM_PayDetail
	{
        public Dal_Tb_CM_PayDetail()
            {
                // DbHelperSQL is reached through its type name, so this assignment writes static
                // state: it changes the connection for every DbHelperSQL caller in the process,
                // and the methods below rely on it having run.
                DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
            }
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string PDId)
		{
			int result ;
            SqlParameter[] parameters = {
					new SqlParameter("@PDId", SqlDbType.VarChar,50)			};
            parameters[0].Value = PDId;
            string sql = "Proc_Tb_CM_PayDetail_Exists";
            // Only the value RunProcedure returns decides the answer; the out result is never
            // read.
            int rt = DbHelperSQL.RunProcedure(sql, parameters, out result);
			// Only a return of exactly 1 counts as existing; 0, a negative value or any number
			// above 1 all give false.
			if (rt== 1)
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
		public void Add(ELBELIA.Model.Cost.Tb_CM_PayDetail model)
		{
            string sql = "Proc_Tb_CM_PayDetail_ADD";
            int result;
            // Values are assigned by index below, so a new column needs a declaration and an
            // assignment at the same position, here and in Update alike.
            SqlParameter[] param = {
                new SqlParameter("@PDId", SqlDbType.VarChar,36),
                new SqlParameter("@PayId", SqlDbType.VarChar,36),
                new SqlParameter("@ActualPayment", SqlDbType.Decimal,9),
                new SqlParameter("@PcId", SqlDbType.VarChar,36),
                new SqlParameter("@PlanId", SqlDbType.VarChar,36),
                new SqlParameter("@CommId", SqlDbType.VarChar,6),
                new SqlParameter("@DepCode", SqlDbType.NVarChar,50),
                new SqlParameter("@CId", SqlDbType.VarChar,36),
                new SqlParameter("@ContractName", SqlDbType.NVarChar,100),
                new SqlParameter("@ContractNo", SqlDbType.NVarChar,50),
                new SqlParameter("@ContractMoney", SqlDbType.Decimal,9),
                new SqlParameter("@ContractPayedMoney", SqlDbType.Decimal,9),
                new SqlParameter("@PayType", SqlDbType.NChar,10),
                new SqlParameter("@Schedule", SqlDbType.NVarChar,500),
                new SqlParameter("@ChId", SqlDbType.VarChar,36),
                new SqlParameter("@CostId", SqlDbType.VarChar,36),
                new SqlParameter("@CsId", SqlDbType.VarChar,36),
                new SqlParameter("@PayMonth", SqlDbType.DateTime),
                new SqlParameter("@PayMoney", SqlDbType.Decimal,9),
                new SqlParameter("@PayedMoney", SqlDbType.Decimal,9),
                new SqlParameter("@DeclareMoney", SqlDbType.Decimal,9),
                new SqlParameter("@AgreeMoney", SqlDbType.Decimal,9),
                new SqlParameter("@IsDelete", SqlDbType.Int,4),
                new SqlParameter("@BudgetCsId", SqlDbType.VarChar,36),
                new SqlParameter("@PlanDetailId", SqlDbType.VarChar,50),
                new SqlParameter("@Rate", SqlDbType.Decimal,9),
                new SqlParameter("@Payee", SqlDbType.NVarChar,200),
                new SqlParameter("@BankName", SqlDbType.NVarChar,200),
                new SqlParameter("@BankAccount", SqlDbType.NVarChar,200),
                new SqlParameter("@VoucherNo", SqlDbType.NVarChar,200),
                new SqlParameter("@DeliveryOrderNo", SqlDbType.NVarChar,200),
                new SqlParameter("@PutStorageOrderNo", SqlDbType.NVarChar,200),
                new SqlParameter("@CostTreatment", SqlDbType.NVarChar,30),
                new SqlParameter("@PrepaidMoney", SqlDbType.Decimal,9),
                new SqlParameter("@HasSpreadMoney", SqlDbType.Decimal,9),
                  new SqlParameter("@VoucherCode", SqlDbType.VarChar,200),
            };
            // Index 0 must stay PDId, the key the other procedures in this class take.
            param[0].Value = model.PDId;
            param[1].Value = model.PayId;
            param[2].Value = model.ActualPayment;
            param[3].Value = model.PcId;
            param[4].Value = model.PlanId;
            param[5].Value = model.CommId;
            param[6].Value = model.DepCode;
            param[7].Value = model.CId;
            param[8].Value = model.ContractName;
            param[9].Value = model.ContractNo;
            param[10].Value = model.ContractMoney;
            param[11].Value = model.ContractPayedMoney;
            param[12].Value = model.PayType;
            param[13].Value = model.Schedule;
            param[14].Value = model.ChId;
            param[15].Value = model.CostId;
            param[16].Value = model.CsId;
            param[17].Value = model.PayMonth;
            param[18].Value = model.PayMoney;
            param[19].Value = model.PayedMoney;
            param[20].Value = model.DeclareMoney;
            param[21].Value = model.AgreeMoney;
            param[22].Value = model.IsDelete;
            param[23].Value = model.BudgetCsId;
            param[24].Value = model.PlanDetailId;
            param[25].Value = model.Rate;
            param[26].Value = model.Payee;
            param[27].Value = model.BankName;
            param[28].Value = model.BankAccount;
            param[29].Value = model.VoucherNo;
            param[30].Value = model.DeliveryOrderNo;
            param[31].Value = model.PutStorageOrderNo;
            param[32].Value = model.CostTreatment;
            param[33].Value = model.PrepaidMoney;
            param[34].Value = model.HasSpreadMoney;
            param[35].Value = model.VoucherCode;
            // Both the return value and result are dropped, so the caller gets no count of
            // inserted rows back.
            DbHelperSQL.RunProcedure(sql, param, out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_PayDetail model)
		{
            // Same 36 names, types and order as Add; the two lists must change together or values
            // land in the wrong procedure parameters.
            SqlParameter[] parameters = {
					new SqlParameter("@PDId", SqlDbType.VarChar,36),
					new SqlParameter("@PayId", SqlDbType.VarChar,36),
					new SqlParameter("@ActualPayment", SqlDbType.Decimal,9),
					new SqlParameter("@PcId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.VarChar,6),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CId", SqlDbType.VarChar,36),
					new SqlParameter("@ContractName", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractNo", SqlDbType.NVarChar,50),
					new SqlParameter("@ContractMoney", SqlDbType.Decimal,9),
					new SqlParameter("@ContractPayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayType", SqlDbType.NChar,10),
					new SqlParameter("@Schedule", SqlDbType.NVarChar,500),
					new SqlParameter("@ChId", SqlDbType.VarChar,36),
					new SqlParameter("@CostId", SqlDbType.VarChar,36),
					new SqlParameter("@CsId", SqlDbType.VarChar,36),
					new SqlParameter("@PayMonth", SqlDbType.DateTime),
					new SqlParameter("@PayMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@DeclareMoney", SqlDbType.Decimal,9),
					new SqlParameter("@AgreeMoney", SqlDbType.Decimal,9),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@BudgetCsId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanDetailId", SqlDbType.VarChar,50),
					new SqlParameter("@Rate", SqlDbType.Decimal,9),
					new SqlParameter("@Payee", SqlDbType.NVarChar,200),
					new SqlParameter("@BankName", SqlDbType.NVarChar,200),
					new SqlParameter("@BankAccount", SqlDbType.NVarChar,200),
					new SqlParameter("@VoucherNo", SqlDbType.NVarChar,200),
					new SqlParameter("@DeliveryOrderNo", SqlDbType.NVarChar,200),
					new SqlParameter("@PutStorageOrderNo", SqlDbType.NVarChar,200),
					new SqlParameter("@CostTreatment", SqlDbType.NVarChar,30),
					new SqlParameter("@PrepaidMoney", SqlDbType.Decimal,9),
					new SqlParameter("@HasSpreadMoney", SqlDbType.Decimal,9),
                     new SqlParameter("@VoucherCode", SqlDbType.VarChar,200),
            };
			parameters[0].Value = model.PDId;
			parameters[1].Value = model.PayId;
			parameters[2].Value = model.ActualPayment;
			parameters[3].Value = model.PcId;
			parameters[4].Value = model.PlanId;
			parameters[5].Value = model.CommId;
			parameters[6].Value = model.DepCode;
			parameters[7].Value = model.CId;
			parameters[8].Value = model.ContractName;
			parameters[9].Value = model.ContractNo;
			parameters[10].Value = model.ContractMoney;
			parameters[11].Value = model.ContractPayedMoney;
			parameters[12].Value = model.PayType;
			parameters[13].Value = model.Schedule;
			parameters[14].Value = model.ChId;
			parameters[15].Value = model.CostId;
			parameters[16].Value = model.CsId;
			parameters[17].Value = model.PayMonth;
			parameters[18].Value = model.PayMoney;
			parameters[19].Value = model.PayedMoney;
			parameters[20].Value = model.DeclareMoney;
			parameters[21].Value = model.AgreeMoney;
			parameters[22].Value = model.IsDelete;
			parameters[23].Value = model.BudgetCsId;
			parameters[24].Value = model.PlanDetailId;
			parameters[25].Value = model.Rate;
			parameters[26].Value = model.Payee;
			parameters[27].Value = model.BankName;
			parameters[28].Value = model.BankAccount;
			parameters[29].Value = model.VoucherNo;
			parameters[30].Value = model.DeliveryOrderNo;
			parameters[31].Value = model.PutStorageOrderNo;
			parameters[32].Value = model.CostTreatment;
			parameters[33].Value = model.PrepaidMoney;
			parameters[34].Value = model.HasSpreadMoney;
            parameters[35].Value = model.VoucherCode;

            int result;
            string sql = "Proc_Tb_CM_PayDetail_Update";
            // As in Add, the outcome is discarded, so an update that touches no row gives the
            // caller no signal from this method.
            DbHelperSQL.RunProcedure(sql, parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string PDId)
		{
            string sql = "Proc_Tb_CM_PayDetail_Delete";
            int result;
            SqlParameter[] param = {
				    new SqlParameter("@PDId", SqlDbType.VarChar,50)};
            // The key is the only input; the return value and result are ignored just as in Add.
            param[0].Value = PDId;
            DbHelperSQL.RunProcedure(sql, param, out result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_PayDetail GetModel(string PDId)
		{
        	SqlParameter[] parameters = {
					new SqlParameter("@PDId", SqlDbType.VarChar,50)			};
			parameters[0].Value = PDId;

			// The model is created before the query so that columns skipped below for being NULL
			// keep the values it was constructed with.
			ELBELIA.Model.Cost.Tb_CM_PayDetail model=new ELBELIA.Model.Cost.Tb_CM_PayDetail();
            string sql = "Proc_Tb_CM_PayDetail_GetModel";
            // Only the first table and its first row are read, so any further rows the procedure
            // returns are ignored.
            DataSet ds = DbHelperSQL.RunProcedure(sql, parameters, "ds");
			// An empty result gives null, not an empty model, so callers must check before using
			// it.
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns are copied through ToString, so a database NULL becomes an empty
				// string rather than null.
				model.PDId= ds.Tables[0].Rows[0]["PDId"].ToString();
				model.PayId= ds.Tables[0].Rows[0]["PayId"].ToString();
				// Numeric and date columns are parsed only when their text is non-empty: a NULL
				// ActualPayment arrives as DBNull, whose ToString is "", so the assignment is
				// skipped; a stored 1250.50 becomes the decimal 1250.50.
				if(ds.Tables[0].Rows[0]["ActualPayment"].ToString()!="")
				{
					// decimal.Parse uses the current culture, the same one ToString used to
					// produce the text, so the round trip holds.
					model.ActualPayment=decimal.Parse(ds.Tables[0].Rows[0]["ActualPayment"].ToString());
				}
				model.PcId= ds.Tables[0].Rows[0]["PcId"].ToString();
				model.PlanId= ds.Tables[0].Rows[0]["PlanId"].ToString();
				model.CommId= ds.Tables[0].Rows[0]["CommId"].ToString();
				model.DepCode= ds.Tables[0].Rows[0]["DepCode"].ToString();
				model.CId= ds.Tables[0].Rows[0]["CId"].ToString();
				model.ContractName= ds.Tables[0].Rows[0]["ContractName"].ToString();
				model.ContractNo= ds.Tables[0].Rows[0]["ContractNo"].ToString();
				if(ds.Tables[0].Rows[0]["ContractMoney"].ToString()!="")
				{
					model.ContractMoney=decimal.Parse(ds.Tables[0].Rows[0]["ContractMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ContractPayedMoney"].ToString()!="")
				{
					model.ContractPayedMoney=decimal.Parse(ds.Tables[0].Rows[0]["ContractPayedMoney"].ToString());
				}
				model.PayType= ds.Tables[0].Rows[0]["PayType"].ToString();
				model.Schedule= ds.Tables[0].Rows[0]["Schedule"].ToString();
				model.ChId= ds.Tables[0].Rows[0]["ChId"].ToString();
				model.CostId= ds.Tables[0].Rows[0]["CostId"].ToString();
				model.CsId= ds.Tables[0].Rows[0]["CsId"].ToString();
				if(ds.Tables[0].Rows[0]["PayMonth"].ToString()!="")
				{
					// PayMonth goes through the same text round trip, formatted and parsed under
					// the thread's culture.
					model.PayMonth=DateTime.Parse(ds.Tables[0].Rows[0]["PayMonth"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PayMoney"].ToString()!="")
				{
					model.PayMoney=decimal.Parse(ds.Tables[0].Rows[0]["PayMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PayedMoney"].ToString()!="")
				{
					model.PayedMoney=decimal.Parse(ds.Tables[0].Rows[0]["PayedMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DeclareMoney"].ToString()!="")
				{
					model.DeclareMoney=decimal.Parse(ds.Tables[0].Rows[0]["DeclareMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["AgreeMoney"].ToString()!="")
				{
					model.AgreeMoney=decimal.Parse(ds.Tables[0].Rows[0]["AgreeMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					// IsDelete is parsed as int, matching the Int parameter it is written with in
					// Add and Update.
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.BudgetCsId= ds.Tables[0].Rows[0]["BudgetCsId"].ToString();
				model.PlanDetailId= ds.Tables[0].Rows[0]["PlanDetailId"].ToString();
				if(ds.Tables[0].Rows[0]["Rate"].ToString()!="")
				{
					model.Rate=decimal.Parse(ds.Tables[0].Rows[0]["Rate"].ToString());
				}
				model.Payee= ds.Tables[0].Rows[0]["Payee"].ToString();
				model.BankName= ds.Tables[0].Rows[0]["BankName"].ToString();
				model.BankAccount= ds.Tables[0].Rows[0]["BankAccount"].ToString();
				model.VoucherNo= ds.Tables[0].Rows[0]["VoucherNo"].ToString();
				model.DeliveryOrderNo= ds.Tables[0].Rows[0]["DeliveryOrderNo"].ToString();
				model.PutStorageOrderNo= ds.Tables[0].Rows[0]["PutStorageOrderNo"].ToString();
				model.CostTreatment= ds.Tables[0].Rows[0]["CostTreatment"].ToString();
				if(ds.Tables[0].Rows[0]["PrepaidMoney"].ToString()!="")
				{
					model.PrepaidMoney=decimal.Parse(ds.Tables[0].Rows[0]["PrepaidMoney"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HasSpreadMoney"].ToString()!="")
				{
					model.HasSpreadMoney=decimal.Parse(ds.Tables[0].Rows[0]["HasSpreadMoney"].ToString());
				}
				// VoucherCode is read here although neither GetList select includes it.
				model.VoucherCode= ds.Tables[0].Rows[0]["VoucherCode"].ToString();
				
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
			// Lists 35 columns, the same as Add's first 35 parameters; VoucherCode is not among
			// them.
			strSql.Append("select PDId,PayId,ActualPayment,PcId,PlanId,CommId,DepCode,CId,ContractName,ContractNo,ContractMoney,ContractPayedMoney,PayType,Schedule,ChId,CostId,CsId,PayMonth,PayMoney,PayedMoney,DeclareMoney,AgreeMoney,IsDelete,BudgetCsId,PlanDetailId,Rate,Payee,BankName,BankAccount,VoucherNo,DeliveryOrderNo,PutStorageOrderNo,CostTreatment,PrepaidMoney,HasSpreadMoney ");
			strSql.Append(" FROM Tb_CM_PayDetail ");
			// strWhere must not be null, since Trim is called on it; an empty or all-space string
			// selects the whole table.
			if(strWhere.Trim()!="")
			{
				// The fragment is inserted as written and must omit the where keyword:
				// "IsDelete=0" yields "FROM Tb_CM_PayDetail  where IsDelete=0".
				strSql.Append(" where "+strWhere);
			}
            return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of 0 or less adds no limit; Top = 20 gives "select  top 20 PDId,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" PDId,PayId,ActualPayment,PcId,PlanId,CommId,DepCode,CId,ContractName,ContractNo,ContractMoney,ContractPayedMoney,PayType,Schedule,ChId,CostId,CsId,PayMonth,PayMoney,PayedMoney,DeclareMoney,AgreeMoney,IsDelete,BudgetCsId,PlanDetailId,Rate,Payee,BankName,BankAccount,VoucherNo,DeliveryOrderNo,PutStorageOrderNo,CostTreatment,PrepaidMoney,HasSpreadMoney ");
			strSql.Append(" FROM Tb_CM_PayDetail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must name at least one column,
			// for example "PayMonth desc".
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}
      
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
         public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The first seven are inputs for Proc_System_TurnPage; the last two carry the page
            // count and total row count back out.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
                    new SqlParameter("@PageCount",SqlDbType.Int,4),
                    new SqlParameter("@Counts",SqlDbType.Int,4)};
            // The output direction must be set before the call, or the procedure's values would
            // not be copied back into these two parameters.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;
            // "*" asks for every column, and "PDId" is passed as @Id, naming the table's key
            // column for the paging procedure.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition follows "WHERE 1=1 ", so it needs a leading connector such as "AND
            // IsDelete=0"; an empty string pages the whole table.
            parameters[5].Value = "SELECT * FROM Tb_CM_PayDetail WHERE 1=1 " + StrCondition;
            parameters[6].Value = "PDId";
            string sql = "Proc_System_TurnPage";
            DataSet ds =DbHelperSQL.RunProcedure(sql, parameters, "RetDataSet");
            // The outputs are read only after RunProcedure returns, when the procedure has filled
            // them.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
		#endregion  BasicMethod
	}
}
