/*
 * Reads and writes rows of the Tb_Plan_Change table, which pairs a plan's before values (times,
 * content, explanation, target, cost, node) with its changed values, plus the change type, reason,
 * adder and auditing state. Exists, Add, Update, Delete and GetModel each pass SqlParameters to a
 * named stored procedure through the static DbHelperSQL. Two GetList overloads build SELECT text
 * themselves, and a third hands a SELECT statement to a shared paging procedure. The class holds
 * no state, and its constructor sets no connection string, so DbHelperSQL uses whatever static
 * ConnectionString was last assigned, for example by the constructors of the other plan classes in
 * this namespace.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Plan
{
    /// <summary>
    /// 数据访问类:Tb_Plan_Change
    /// </summary>
    public class Dal_Tb_Plan_Change
    {
       public Dal_Tb_Plan_Change()
       { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ChangeId )
        {
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@ChangeId", SqlDbType.VarChar,50)
			};
			parameters[0].Value = ChangeId;

			string sql="Proc_Tb_Plan_Change_Exists";
            // Returns true only when the integer RunProcedure returns is exactly 1; zero, a
            // negative value or any count above 1 all give false.
            if (DbHelperSQL.RunProcedure(sql, parameters, out result) == 1)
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
        public void Add(ELBELIA.Model.Plan.Tb_Plan_Change model)
        {
			int result;
			// The 27 parameters are filled by array index below, so adding, removing or moving one
			// here means renumbering every assignment after it.
			SqlParameter[] parameters = {
					new SqlParameter("@ChangeId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanCycle", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanType", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanNO", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,500),
					new SqlParameter("@BeforePlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@BeforePlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@BeforePlanContent", SqlDbType.NVarChar,3999),
					new SqlParameter("@BeforePlanExplain", SqlDbType.NVarChar,3999),
					new SqlParameter("@BeforeTarget", SqlDbType.NVarChar,3999),
					new SqlParameter("@BeforePlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@BeforePlanNode", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangeType", SqlDbType.NVarChar,50),
					new SqlParameter("@ChangeReson", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangePlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@ChangePlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ChangePlanContent", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangePlanExplain", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangeTarget", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangePlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ChangePlanNode", SqlDbType.NVarChar,3999),
					new SqlParameter("@AddPId", SqlDbType.NVarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@AuditingState", SqlDbType.NVarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4)};
			// Indexes follow the declaration order: the before half of the record sits at 7–13 and
			// the changed half at 16–22, so for example index 12 is @BeforePlanCost and index 21
			// is @ChangePlanCost.
			parameters[0].Value = model.ChangeId;
			parameters[1].Value = model.PlanId;
			parameters[2].Value = model.DetailId;
			parameters[3].Value = model.PlanCycle;
			parameters[4].Value = model.PlanType;
			parameters[5].Value = model.PlanNO;
			parameters[6].Value = model.PlanName;
			parameters[7].Value = model.BeforePlanStartTime;
			parameters[8].Value = model.BeforePlanEndTime;
			parameters[9].Value = model.BeforePlanContent;
			parameters[10].Value = model.BeforePlanExplain;
			parameters[11].Value = model.BeforeTarget;
			parameters[12].Value = model.BeforePlanCost;
			parameters[13].Value = model.BeforePlanNode;
			parameters[14].Value = model.ChangeType;
			parameters[15].Value = model.ChangeReson;
			parameters[16].Value = model.ChangePlanStartTime;
			parameters[17].Value = model.ChangePlanEndTime;
			parameters[18].Value = model.ChangePlanContent;
			parameters[19].Value = model.ChangePlanExplain;
			parameters[20].Value = model.ChangeTarget;
			parameters[21].Value = model.ChangePlanCost;
			parameters[22].Value = model.ChangePlanNode;
			parameters[23].Value = model.AddPId;
			parameters[24].Value = model.AddTime;
			parameters[25].Value = model.AuditingState;
			parameters[26].Value = model.IsDelete;

			// The insert is done by this procedure; Add returns nothing, so the caller does not
			// see what RunProcedure reports.
			string sql="Proc_Tb_Plan_Change_ADD";
			DbHelperSQL.RunProcedure(sql,parameters,out result);
		}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ELBELIA.Model.Plan.Tb_Plan_Change model)
        {
			int result;
			// This list has the same names, types and sizes as Add's and must be kept in step with
			// it. Every column is sent, AddPId and AddTime included, so a caller changing one
			// field should start from a fully loaded model (for example from GetModel); otherwise
			// the procedure receives the model's default values for all other columns.
			SqlParameter[] parameters = {
					new SqlParameter("@ChangeId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanCycle", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanType", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanNO", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,500),
					new SqlParameter("@BeforePlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@BeforePlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@BeforePlanContent", SqlDbType.NVarChar,3999),
					new SqlParameter("@BeforePlanExplain", SqlDbType.NVarChar,3999),
					new SqlParameter("@BeforeTarget", SqlDbType.NVarChar,3999),
					new SqlParameter("@BeforePlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@BeforePlanNode", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangeType", SqlDbType.NVarChar,50),
					new SqlParameter("@ChangeReson", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangePlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@ChangePlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ChangePlanContent", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangePlanExplain", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangeTarget", SqlDbType.NVarChar,3999),
					new SqlParameter("@ChangePlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ChangePlanNode", SqlDbType.NVarChar,3999),
					new SqlParameter("@AddPId", SqlDbType.NVarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@AuditingState", SqlDbType.NVarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4)};
			parameters[0].Value = model.ChangeId;
			parameters[1].Value = model.PlanId;
			parameters[2].Value = model.DetailId;
			parameters[3].Value = model.PlanCycle;
			parameters[4].Value = model.PlanType;
			parameters[5].Value = model.PlanNO;
			parameters[6].Value = model.PlanName;
			parameters[7].Value = model.BeforePlanStartTime;
			parameters[8].Value = model.BeforePlanEndTime;
			parameters[9].Value = model.BeforePlanContent;
			parameters[10].Value = model.BeforePlanExplain;
			parameters[11].Value = model.BeforeTarget;
			parameters[12].Value = model.BeforePlanCost;
			parameters[13].Value = model.BeforePlanNode;
			parameters[14].Value = model.ChangeType;
			parameters[15].Value = model.ChangeReson;
			parameters[16].Value = model.ChangePlanStartTime;
			parameters[17].Value = model.ChangePlanEndTime;
			parameters[18].Value = model.ChangePlanContent;
			parameters[19].Value = model.ChangePlanExplain;
			parameters[20].Value = model.ChangeTarget;
			parameters[21].Value = model.ChangePlanCost;
			parameters[22].Value = model.ChangePlanNode;
			parameters[23].Value = model.AddPId;
			parameters[24].Value = model.AddTime;
			parameters[25].Value = model.AuditingState;
			parameters[26].Value = model.IsDelete;

			string sql="Proc_Tb_Plan_Change_Update";
			DbHelperSQL.RunProcedure(sql,parameters,out result);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string ChangeId)
        {
			int result;

			SqlParameter[] parameters = {
					new SqlParameter("@ChangeId", SqlDbType.VarChar,50)
			};
			parameters[0].Value = ChangeId;

			// Only the key is sent, so what deleting means for the row is decided entirely inside
			// this procedure.
			string sql="Proc_Tb_Plan_Change_Delete";
			DbHelperSQL.RunProcedure(sql,parameters,out result);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ELBELIA.Model.Plan.Tb_Plan_Change GetModel(string ChangeId)
        {
			SqlParameter[] parameters = {
					new SqlParameter("@ChangeId", SqlDbType.VarChar,50)
			};
			parameters[0].Value = ChangeId;

			 // The model is created before the query but returned only if a row comes back; with
			 // no row the method returns null, so callers must check for null.
			 ELBELIA.Model.Plan.Tb_Plan_Change model = new ELBELIA.Model.Plan.Tb_Plan_Change();
			string sql="Proc_Tb_Plan_Change_GetModel";
			// The procedure's result arrives as the first table of a DataSet named "ds", and only
			// its first row is read, even if more rows come back.
			DataSet ds=DbHelperSQL.RunProcedure(sql,parameters,"ds");
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns go through ToString, so a database NULL (DBNull) becomes an empty
				// string, not null.
				model.ChangeId = ds.Tables[0].Rows[0]["ChangeId"].ToString();
				model.PlanId = ds.Tables[0].Rows[0]["PlanId"].ToString();
				model.DetailId = ds.Tables[0].Rows[0]["DetailId"].ToString();
				model.PlanCycle = ds.Tables[0].Rows[0]["PlanCycle"].ToString();
				model.PlanType = ds.Tables[0].Rows[0]["PlanType"].ToString();
				model.PlanNO = ds.Tables[0].Rows[0]["PlanNO"].ToString();
				model.PlanName = ds.Tables[0].Rows[0]["PlanName"].ToString();
				// Date, decimal and int columns are parsed only when their text is non-empty, so a
				// NULL column leaves the property at the model's initial value. For example, a
				// NULL BeforePlanCost skips decimal.Parse instead of throwing.
				if(ds.Tables[0].Rows[0]["BeforePlanStartTime"].ToString()!="")
				{
					model.BeforePlanStartTime=DateTime.Parse(ds.Tables[0].Rows[0]["BeforePlanStartTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BeforePlanEndTime"].ToString()!="")
				{
					model.BeforePlanEndTime=DateTime.Parse(ds.Tables[0].Rows[0]["BeforePlanEndTime"].ToString());
				}
				model.BeforePlanContent = ds.Tables[0].Rows[0]["BeforePlanContent"].ToString();
				model.BeforePlanExplain = ds.Tables[0].Rows[0]["BeforePlanExplain"].ToString();
				model.BeforeTarget = ds.Tables[0].Rows[0]["BeforeTarget"].ToString();
				if(ds.Tables[0].Rows[0]["BeforePlanCost"].ToString()!="")
				{
					model.BeforePlanCost=decimal.Parse(ds.Tables[0].Rows[0]["BeforePlanCost"].ToString());
				}
				model.BeforePlanNode = ds.Tables[0].Rows[0]["BeforePlanNode"].ToString();
				model.ChangeType = ds.Tables[0].Rows[0]["ChangeType"].ToString();
				model.ChangeReson = ds.Tables[0].Rows[0]["ChangeReson"].ToString();
				if(ds.Tables[0].Rows[0]["ChangePlanStartTime"].ToString()!="")
				{
					model.ChangePlanStartTime=DateTime.Parse(ds.Tables[0].Rows[0]["ChangePlanStartTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ChangePlanEndTime"].ToString()!="")
				{
					model.ChangePlanEndTime=DateTime.Parse(ds.Tables[0].Rows[0]["ChangePlanEndTime"].ToString());
				}
				model.ChangePlanContent = ds.Tables[0].Rows[0]["ChangePlanContent"].ToString();
				model.ChangePlanExplain = ds.Tables[0].Rows[0]["ChangePlanExplain"].ToString();
				model.ChangeTarget = ds.Tables[0].Rows[0]["ChangeTarget"].ToString();
				if(ds.Tables[0].Rows[0]["ChangePlanCost"].ToString()!="")
				{
					model.ChangePlanCost=decimal.Parse(ds.Tables[0].Rows[0]["ChangePlanCost"].ToString());
				}
				model.ChangePlanNode = ds.Tables[0].Rows[0]["ChangePlanNode"].ToString();
				model.AddPId = ds.Tables[0].Rows[0]["AddPId"].ToString();
				if(ds.Tables[0].Rows[0]["AddTime"].ToString()!="")
				{
					model.AddTime=DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
				}
				model.AuditingState = ds.Tables[0].Rows[0]["AuditingState"].ToString();
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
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
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Selects all 27 columns. strWhere is appended verbatim after "where", so it must be a
            // complete SQL condition such as "IsDelete=0". An empty or whitespace-only value
            // returns every row, and a null value throws at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ChangeId,PlanId,DetailId,PlanCycle,PlanType,PlanNO,PlanName,BeforePlanStartTime,BeforePlanEndTime,BeforePlanContent,BeforePlanExplain,BeforeTarget,BeforePlanCost,BeforePlanNode,ChangeType,ChangeReson,ChangePlanStartTime,ChangePlanEndTime,ChangePlanContent,ChangePlanExplain,ChangeTarget,ChangePlanCost,ChangePlanNode,AddPId,AddTime,AuditingState,IsDelete ");
            strSql.Append(" FROM Tb_Plan_Change ");
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // Runs through DbHelperSQL with its static connection string, not a private
            // DbHelperSQLP instance as the sibling plan classes use.
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            // Example: Top=5, strWhere "IsDelete=0" and filedOrder "AddTime desc" give "select
            // top 5 ChangeId,... FROM Tb_Plan_Change  where IsDelete=0 order by AddTime desc".
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less omits the TOP clause, so every matching row is returned.
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" ChangeId,PlanId,DetailId,PlanCycle,PlanType,PlanNO,PlanName,BeforePlanStartTime,BeforePlanEndTime,BeforePlanContent,BeforePlanExplain,BeforeTarget,BeforePlanCost,BeforePlanNode,ChangeType,ChangeReson,ChangePlanStartTime,ChangePlanEndTime,ChangePlanContent,ChangePlanExplain,ChangeTarget,ChangePlanCost,ChangePlanNode,AddPId,AddTime,AuditingState,IsDelete ");
            strSql.Append(" FROM Tb_Plan_Change ");
            if (strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The order clause is always appended, so filedOrder must name at least one column; an
            // empty value leaves a bare "order by" at the end of the SQL.
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField,int Sort)
        {
            // Paging is done by Proc_System_TurnPage. The last two parameters are outputs that the
            // procedure fills with the page count and the row count.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
                    new SqlParameter("@Sort", SqlDbType.Int),
                    new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
                    new SqlParameter("@Id", SqlDbType.VarChar,50),
                    new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)
                                        };
            // "*" asks the paging procedure for every column.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition is appended after "WHERE 1=1 ", so it must start with a connector, for
            // example "and IsDelete=0". An empty string pages the whole table.
            parameters[5].Value = "SELECT * FROM Tb_Plan_Change WHERE 1=1 " + StrCondition;
            // Gives the paging procedure ChangeId as the table's key column.
            parameters[6].Value = "ChangeId";
            string sql = "Proc_System_TurnPage";
            DataSet ds = DbHelperSQL.RunProcedure(sql, parameters, "RetDataSet");
            // The output values are read only after the procedure has run; before that the
            // parameters still hold the null they were built with.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }

        #endregion  BasicMethod
   }
}
