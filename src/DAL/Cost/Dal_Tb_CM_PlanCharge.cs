/*
 * Stores and reads Tb_CM_PlanCharge rows. Existence checks, inserts, updates, deletes, single-row
 * loads and paged lists go through named stored procedures with typed SqlParameters. The two plain
 * list queries are built as SQL text and run through the static DbHelperSQL.Query; the Budget and
 * Supplier classes instead use a DbHelperSQLP instance. GetModel turns one result row back into a
 * Tb_CM_PlanCharge, and Add and Update send every model field the other way. The class holds no
 * state, so each call stands alone.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Cost
{
	/// <summary>
	/// 数据访问类:Tb_CM_PlanCharge
	/// </summary>
	public class Dal_Tb_CM_PlanCharge
	{
		public Dal_Tb_CM_PlanCharge()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(string PcId)
		{
            // The same variable receives both the out argument and the return value of
            // RunProcedure. The assignment runs after the call, so the return value is what gets
            // tested below.
            int result;
            SqlParameter[] parameters = { new SqlParameter("@PcId", SqlDbType.VarChar,50) };
            parameters[0].Value = PcId;
            result = DbHelperSQL.RunProcedure("Proc_Tb_CM_PlanCharge_Exists", parameters, out result);
            // Only a result of exactly 1 counts as existing. Zero, any other count or any other
            // code gives false.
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
		public void Add(ELBELIA.Model.Cost.Tb_CM_PlanCharge model)
		{
            int result;
            // The 26 parameters are matched to the procedure by name, but the assignments below
            // fill them by array index. Adding or reordering an entry here means renumbering every
            // index that follows, or values land in the wrong columns.
            SqlParameter[] parameters = {
					new SqlParameter("@PcId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.VarChar,6),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CId", SqlDbType.VarChar,36),
					new SqlParameter("@ContractName", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractNo", SqlDbType.NVarChar,50),
					new SqlParameter("@ContractMoney", SqlDbType.Decimal,9),
					new SqlParameter("@ContractPayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayType", SqlDbType.NVarChar,50),
					new SqlParameter("@Schedule", SqlDbType.NVarChar,500),
					new SqlParameter("@ChId", SqlDbType.VarChar,36),
					new SqlParameter("@CostId", SqlDbType.VarChar,36),
					new SqlParameter("@CsId", SqlDbType.VarChar,36),
					new SqlParameter("@PayMonth", SqlDbType.DateTime),
					new SqlParameter("@PayMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@DeclareMoney", SqlDbType.Decimal,9),
					new SqlParameter("@AgreeMoney", SqlDbType.Decimal,9),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@ActualPayment", SqlDbType.Decimal,9),
					new SqlParameter("@PayDepCode", SqlDbType.VarChar,50),
					new SqlParameter("@CapitalPlanFrom", SqlDbType.NVarChar,10),
					new SqlParameter("@PlanDetailId", SqlDbType.VarChar,50),
					new SqlParameter("@Rate", SqlDbType.Decimal,9)};
			// Each index mirrors the declaration order above. For example, index 14 is @PayMonth,
			// the only DateTime parameter, and index 20 is @IsDelete, the only Int parameter.
			parameters[0].Value = model.PcId;
			parameters[1].Value = model.PlanId;
			parameters[2].Value = model.CommId;
			parameters[3].Value = model.DepCode;
			parameters[4].Value = model.CId;
			parameters[5].Value = model.ContractName;
			parameters[6].Value = model.ContractNo;
			parameters[7].Value = model.ContractMoney;
			parameters[8].Value = model.ContractPayedMoney;
			parameters[9].Value = model.PayType;
			parameters[10].Value = model.Schedule;
			parameters[11].Value = model.ChId;
			parameters[12].Value = model.CostId;
			parameters[13].Value = model.CsId;
			parameters[14].Value = model.PayMonth;
			parameters[15].Value = model.PayMoney;
			parameters[16].Value = model.PayedMoney;
			parameters[17].Value = model.DeclareMoney;
			parameters[18].Value = model.AgreeMoney;
			parameters[19].Value = model.Remark;
			parameters[20].Value = model.IsDelete;
			parameters[21].Value = model.ActualPayment;
			parameters[22].Value = model.PayDepCode;
			parameters[23].Value = model.CapitalPlanFrom;
			parameters[24].Value = model.PlanDetailId;
			parameters[25].Value = model.Rate;

            // The out value and the return value of the procedure are both ignored, so Add reports
            // nothing back. A failure surfaces only if RunProcedure throws.
            DbHelperSQL.RunProcedure("Proc_Tb_CM_PlanCharge_ADD", parameters, out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_PlanCharge model)
		{
            int result;
            // This list is identical to the one in Add and carries @PcId as well. Keep the two
            // lists in step when a column is added.
            SqlParameter[] parameters = {
					new SqlParameter("@PcId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.VarChar,6),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CId", SqlDbType.VarChar,36),
					new SqlParameter("@ContractName", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractNo", SqlDbType.NVarChar,50),
					new SqlParameter("@ContractMoney", SqlDbType.Decimal,9),
					new SqlParameter("@ContractPayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayType", SqlDbType.NVarChar,50),
					new SqlParameter("@Schedule", SqlDbType.NVarChar,500),
					new SqlParameter("@ChId", SqlDbType.VarChar,36),
					new SqlParameter("@CostId", SqlDbType.VarChar,36),
					new SqlParameter("@CsId", SqlDbType.VarChar,36),
					new SqlParameter("@PayMonth", SqlDbType.DateTime),
					new SqlParameter("@PayMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@DeclareMoney", SqlDbType.Decimal,9),
					new SqlParameter("@AgreeMoney", SqlDbType.Decimal,9),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@ActualPayment", SqlDbType.Decimal,9),
					new SqlParameter("@PayDepCode", SqlDbType.VarChar,50),
					new SqlParameter("@CapitalPlanFrom", SqlDbType.NVarChar,10),
					new SqlParameter("@PlanDetailId", SqlDbType.VarChar,50),
					new SqlParameter("@Rate", SqlDbType.Decimal,9)};
			// This uses the same index-to-parameter mapping as Add, so both methods need the same
			// renumbering after any change.
			parameters[0].Value = model.PcId;
			parameters[1].Value = model.PlanId;
			parameters[2].Value = model.CommId;
			parameters[3].Value = model.DepCode;
			parameters[4].Value = model.CId;
			parameters[5].Value = model.ContractName;
			parameters[6].Value = model.ContractNo;
			parameters[7].Value = model.ContractMoney;
			parameters[8].Value = model.ContractPayedMoney;
			parameters[9].Value = model.PayType;
			parameters[10].Value = model.Schedule;
			parameters[11].Value = model.ChId;
			parameters[12].Value = model.CostId;
			parameters[13].Value = model.CsId;
			parameters[14].Value = model.PayMonth;
			parameters[15].Value = model.PayMoney;
			parameters[16].Value = model.PayedMoney;
			parameters[17].Value = model.DeclareMoney;
			parameters[18].Value = model.AgreeMoney;
			parameters[19].Value = model.Remark;
			parameters[20].Value = model.IsDelete;
			parameters[21].Value = model.ActualPayment;
			parameters[22].Value = model.PayDepCode;
			parameters[23].Value = model.CapitalPlanFrom;
			parameters[24].Value = model.PlanDetailId;
			parameters[25].Value = model.Rate;

            // As in Add, the outcome is discarded. An update that matches no row gives no sign to
            // the caller.
            DbHelperSQL.RunProcedure("Proc_Tb_CM_PlanCharge_Update", parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string PcId)
		{
            int result;
            // Only the key is sent. The returned result is not checked, so deleting a missing PcId
            // is silent.
            SqlParameter[] parameters = {
					new SqlParameter("@PcId", SqlDbType.VarChar,50)			};
            parameters[0].Value = PcId;

            DbHelperSQL.RunProcedure("Proc_Tb_CM_PlanCharge_Delete", parameters, out result);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_PlanCharge GetModel(string PcId)
		{
            SqlParameter[] parameters = {
					new SqlParameter("@PcId", SqlDbType.VarChar,50)			};
            parameters[0].Value = PcId;

            ELBELIA.Model.Cost.Tb_CM_PlanCharge model = new ELBELIA.Model.Cost.Tb_CM_PlanCharge();
            // The procedure must return at least one table, since Tables[0] is read without a
            // check.
            DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_CM_PlanCharge_GetModel", parameters, "ds");
            // Only the first row is used. With no rows the method returns null, so callers must
            // check for null before using the model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                // Text columns are copied with ToString, so a database NULL becomes an empty
                // string rather than null.
                model.PcId = row["PcId"].ToString();
                model.PlanId = row["PlanId"].ToString();
                model.CommId = row["CommId"].ToString();
                model.DepCode = row["DepCode"].ToString();
                model.CId = row["CId"].ToString();
                model.ContractName = row["ContractName"].ToString();
                model.ContractNo = row["ContractNo"].ToString();
                // DBNull.ToString gives an empty string. The check therefore skips NULL numeric
                // columns and leaves the property at the value the new model starts with. For
                // example, a NULL ContractMoney never reaches decimal.Parse.
                if (row["ContractMoney"].ToString() != "")
                {
                    model.ContractMoney = decimal.Parse(row["ContractMoney"].ToString());
                }
                if (row["ContractPayedMoney"].ToString() != "")
                {
                    model.ContractPayedMoney = decimal.Parse(row["ContractPayedMoney"].ToString());
                }
                model.PayType = row["PayType"].ToString();
                model.Schedule = row["Schedule"].ToString();
                model.ChId = row["ChId"].ToString();
                model.CostId = row["CostId"].ToString();
                model.CsId = row["CsId"].ToString();
                // PayMonth is parsed from its string form and only when the column is not NULL.
                if (row["PayMonth"].ToString() != "")
                {
                    model.PayMonth = DateTime.Parse(row["PayMonth"].ToString());
                }
                if (row["PayMoney"].ToString() != "")
                {
                    model.PayMoney = decimal.Parse(row["PayMoney"].ToString());
                }
                if (row["PayedMoney"].ToString() != "")
                {
                    model.PayedMoney = decimal.Parse(row["PayedMoney"].ToString());
                }
                if (row["DeclareMoney"].ToString() != "")
                {
                    model.DeclareMoney = decimal.Parse(row["DeclareMoney"].ToString());
                }
                if (row["AgreeMoney"].ToString() != "")
                {
                    model.AgreeMoney = decimal.Parse(row["AgreeMoney"].ToString());
                }
                model.Remark = row["Remark"].ToString();
                // IsDelete is parsed as int, matching the Int parameter used when writing it.
                if (row["IsDelete"].ToString() != "")
                {
                    model.IsDelete = int.Parse(row["IsDelete"].ToString());
                }
                if (row["ActualPayment"].ToString() != "")
                {
                    model.ActualPayment = decimal.Parse(row["ActualPayment"].ToString());
                }
                model.PayDepCode = row["PayDepCode"].ToString();
                model.CapitalPlanFrom = row["CapitalPlanFrom"].ToString();
                model.PlanDetailId = row["PlanDetailId"].ToString();
                if (row["Rate"].ToString() != "")
                {
                    model.Rate = decimal.Parse(row["Rate"].ToString());
                }
                // The model is returned only after every column has been copied. Each column name
                // read here must exist in the procedure's result set, or the indexer throws.
                return model;
            }
            else
            {
			    // A null return marks a missing record; it is the only case without a model.
			    return null;
            }
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select PcId,PlanId,CommId,DepCode,CId,ContractName,ContractNo,ContractMoney,ContractPayedMoney,PayType,Schedule,ChId,CostId,CsId,PayMonth,PayMoney,PayedMoney,DeclareMoney,AgreeMoney,Remark,IsDelete,ActualPayment,PayDepCode,CapitalPlanFrom,PlanDetailId,Rate ");
			strSql.Append(" FROM Tb_CM_PlanCharge ");
			// The filter text is appended after where unchanged. A blank filter lists the whole
			// table, and a null filter throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// This runs on the static DbHelperSQL helper rather than the DbHelperSQLP instance
			// used in the sibling classes.
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Zero or a negative Top leaves out the top clause and returns all matching rows.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" PcId,PlanId,CommId,DepCode,CId,ContractName,ContractNo,ContractMoney,ContractPayedMoney,PayType,Schedule,ChId,CostId,CsId,PayMonth,PayMoney,PayedMoney,DeclareMoney,AgreeMoney,Remark,IsDelete,ActualPayment,PayDepCode,CapitalPlanFrom,PlanDetailId,Rate ");
			strSql.Append(" FROM Tb_CM_PlanCharge ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always added, so an empty filedOrder produces incomplete SQL.
			strSql.Append(" order by " + filedOrder);
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // Paging is done by the shared Proc_System_TurnPage procedure. This method supplies
            // the column list, the page size and index, the sort field and the sort flag, the base
            // query and the key column. It reads the page count and the total count back from the
            // last two output parameters.
            SqlParameter[] parameters = {
					
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)
                    };
            // An asterisk asks for every column of the base query.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // The fixed WHERE 1=1 lets StrCondition be empty or begin with and. For example, " and
            // CommId='1'" yields "SELECT * FROM Tb_CM_PlanCharge WHERE 1=1  and CommId='1'".
            parameters[5].Value = "SELECT * FROM Tb_CM_PlanCharge WHERE 1=1 " + StrCondition;
            // PcId is passed to the procedure in the @Id parameter.
            parameters[6].Value = "PcId";

            // The output parameters hold their values only after this call returns, so they are
            // read afterwards.
            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // Indexes 7 and 8 are the two output parameters, @PageCount and @Counts. Their values
            // are converted and handed back through the out arguments.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
		#endregion  BasicMethod
	}
}
