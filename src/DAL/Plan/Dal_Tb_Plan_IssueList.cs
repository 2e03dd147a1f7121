/*
 * Reads and writes plan issue records in Tb_Plan_IssueList, mostly through stored procedures that
 * DbHelperSQL runs. Add and Update each send all 24 model properties as parameters to their own
 * procedure. Exists, Delete and GetModel look a record up by IssueId alone. Two GetList overloads
 * build select statements from caller-supplied where and order-by text. A third GetList hands a
 * select statement to a shared paging procedure and returns the page count and total row count
 * through out parameters. The class keeps no state of its own, so its methods can be called in any
 * order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ELBELIA.Model.Plan;
using ELBELIA.DBUtility;

namespace ELBELIA.DAL.Plan
{
    /// <summary>
    /// 计划单主表
    /// </summary>
    public class Dal_Tb_Plan_IssueList
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Dal_Tb_Plan_IssueList()
        { }
        #endregion

        #region    存在性判断

        /// <summary>
        /// 是否已经存在该记录
        /// </summary>
        /// <param name="IssueId"></param>
        /// <returns></returns>
        public bool Exists(string IssueId)
        {
            // The out value from the procedure call goes into ret, but nothing reads it; only the
            // call's return value decides the answer.
            int ret = 0;
            SqlParameter[] parameters = {
					new SqlParameter("@IssueId", SqlDbType.VarChar,50)			};
            parameters[0].Value = IssueId;

            // Returns true only when RunProcedure's return value is exactly 1. Any other value,
            // such as 0, -1 or 2, returns false.
            int result = DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueList_Exists", parameters, out ret);

            if (result == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region  增删改操作

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ELBELIA.Model.Plan.Tb_Plan_IssueList model)
        {
            int ret = 0;
            // Parameter order matters, because the assignments below fill them by index. A
            // parameter added to or moved in this array needs its index changed below as well.
            SqlParameter[] parameters = {
					new SqlParameter("@IssueId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanCycle", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@PlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ActualStartTime", SqlDbType.DateTime),
					new SqlParameter("@ActualEndTime", SqlDbType.DateTime),
					new SqlParameter("@PlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanPoint", SqlDbType.Float,8),
					new SqlParameter("@ActualPoint", SqlDbType.Float,8),
					new SqlParameter("@GetCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualGetCost", SqlDbType.Decimal,9),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@AddPId", SqlDbType.NVarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@PlanNum", SqlDbType.Int,4),
					new SqlParameter("@PlanCloseNum", SqlDbType.Int,4),
					new SqlParameter("@ImplementNum", SqlDbType.Int,4),
					new SqlParameter("@EvaluationNum", SqlDbType.Int,4),
                    new SqlParameter("@PlanTheme", SqlDbType.VarChar,500),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,100),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,100),
					new SqlParameter("@SelUserCode", SqlDbType.VarChar)};
            // Each index from 0 to 23 gets the model property whose name matches the parameter at
            // that position in the array above.
            parameters[0].Value = model.IssueId;
            parameters[1].Value = model.PlanCycle;
            parameters[2].Value = model.PlanStartTime;
            parameters[3].Value = model.PlanEndTime;
            parameters[4].Value = model.ActualStartTime;
            parameters[5].Value = model.ActualEndTime;
            parameters[6].Value = model.PlanCost;
            parameters[7].Value = model.ActualCost;
            parameters[8].Value = model.PlanPoint;
            parameters[9].Value = model.ActualPoint;
            parameters[10].Value = model.GetCost;
            parameters[11].Value = model.ActualGetCost;
            parameters[12].Value = model.Remark;
            parameters[13].Value = model.AddPId;
            parameters[14].Value = model.AddTime;
            parameters[15].Value = model.IsDelete;
            parameters[16].Value = model.PlanNum;
            parameters[17].Value = model.PlanCloseNum;
            parameters[18].Value = model.ImplementNum;
            parameters[19].Value = model.EvaluationNum;
            parameters[20].Value = model.PlanTheme;
            parameters[21].Value = model.PlanYear;
            parameters[22].Value = model.PlanMonth;
            parameters[23].Value = model.SelUserCode;
            // The procedure's return value and out value are both dropped, so the caller gets no
            // sign of how many rows were added.
            DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueList_ADD", parameters, out ret);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ELBELIA.Model.Plan.Tb_Plan_IssueList model)
        {
            int ret = 0;
            // This array matches the one in Add, in names, types and order. IssueId at index 0
            // goes to the procedure with the other 23 values.
            SqlParameter[] parameters = {
					new SqlParameter("@IssueId", SqlDbType.VarChar,36),
					new SqlParameter("@PlanCycle", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@PlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ActualStartTime", SqlDbType.DateTime),
					new SqlParameter("@ActualEndTime", SqlDbType.DateTime),
					new SqlParameter("@PlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanPoint", SqlDbType.Float,8),
					new SqlParameter("@ActualPoint", SqlDbType.Float,8),
					new SqlParameter("@GetCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualGetCost", SqlDbType.Decimal,9),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@AddPId", SqlDbType.NVarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@PlanNum", SqlDbType.Int,4),
					new SqlParameter("@PlanCloseNum", SqlDbType.Int,4),
					new SqlParameter("@ImplementNum", SqlDbType.Int,4),
					new SqlParameter("@EvaluationNum", SqlDbType.Int,4),
                    new SqlParameter("@PlanTheme", SqlDbType.VarChar,500),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,100),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,100),
					new SqlParameter("@SelUserCode", SqlDbType.VarChar)};
            // The assignments are the same as in Add: the whole model is sent, not just the fields
            // that changed.
            parameters[0].Value = model.IssueId;
            parameters[1].Value = model.PlanCycle;
            parameters[2].Value = model.PlanStartTime;
            parameters[3].Value = model.PlanEndTime;
            parameters[4].Value = model.ActualStartTime;
            parameters[5].Value = model.ActualEndTime;
            parameters[6].Value = model.PlanCost;
            parameters[7].Value = model.ActualCost;
            parameters[8].Value = model.PlanPoint;
            parameters[9].Value = model.ActualPoint;
            parameters[10].Value = model.GetCost;
            parameters[11].Value = model.ActualGetCost;
            parameters[12].Value = model.Remark;
            parameters[13].Value = model.AddPId;
            parameters[14].Value = model.AddTime;
            parameters[15].Value = model.IsDelete;
            parameters[16].Value = model.PlanNum;
            parameters[17].Value = model.PlanCloseNum;
            parameters[18].Value = model.ImplementNum;
            parameters[19].Value = model.EvaluationNum;
            parameters[20].Value = model.PlanTheme;
            parameters[21].Value = model.PlanYear;
            parameters[22].Value = model.PlanMonth;
            parameters[23].Value = model.SelUserCode;
            // The result is dropped here too. If no row matches IssueId, the caller still gets no
            // signal.
            DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueList_Update", parameters, out ret);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string IssueId)
        {
            int ret = 0;
            SqlParameter[] parameters = {
					new SqlParameter("@IssueId", SqlDbType.VarChar,50)			};
            // Only the key is sent; the procedure decides what deleting the record means.
            parameters[0].Value = IssueId;

            DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueList_Delete", parameters, out ret);
        }
        #endregion

        #region  查询操作

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Tb_Plan_IssueList GetModel(string IssueId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@IssueId", SqlDbType.VarChar,50)			};
            parameters[0].Value = IssueId;
            ELBELIA.Model.Plan.Tb_Plan_IssueList model = new ELBELIA.Model.Plan.Tb_Plan_IssueList();
            // Only the first table of the returned DataSet is read. If the procedure returns more
            // than one row, only row 0 is used.
            DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueList_GetModel", parameters, "ds");
            // With no rows the method returns null rather than an empty model, so callers must
            // check for null before using the result.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.IssueId = ds.Tables[0].Rows[0]["IssueId"].ToString();
                model.PlanCycle = ds.Tables[0].Rows[0]["PlanCycle"].ToString();
                // A database NULL becomes an empty string through ToString. The check skips that
                // column, so the property keeps whatever value a new model starts with.
                if (ds.Tables[0].Rows[0]["PlanStartTime"].ToString() != "")
                {
                    model.PlanStartTime = DateTime.Parse(ds.Tables[0].Rows[0]["PlanStartTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PlanEndTime"].ToString() != "")
                {
                    model.PlanEndTime = DateTime.Parse(ds.Tables[0].Rows[0]["PlanEndTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualStartTime"].ToString() != "")
                {
                    model.ActualStartTime = DateTime.Parse(ds.Tables[0].Rows[0]["ActualStartTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualEndTime"].ToString() != "")
                {
                    model.ActualEndTime = DateTime.Parse(ds.Tables[0].Rows[0]["ActualEndTime"].ToString());
                }
                // The cost columns follow the same pattern. For example, a PlanCost that comes
                // back as the text "12.50" is set to 12.50m, while a NULL leaves PlanCost
                // untouched.
                if (ds.Tables[0].Rows[0]["PlanCost"].ToString() != "")
                {
                    model.PlanCost = decimal.Parse(ds.Tables[0].Rows[0]["PlanCost"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualCost"].ToString() != "")
                {
                    model.ActualCost = decimal.Parse(ds.Tables[0].Rows[0]["ActualCost"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PlanPoint"].ToString() != "")
                {
                    // PlanPoint and ActualPoint are parsed as decimal here, even though Add and
                    // Update send them as Float parameters.
                    model.PlanPoint = decimal.Parse(ds.Tables[0].Rows[0]["PlanPoint"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualPoint"].ToString() != "")
                {
                    model.ActualPoint = decimal.Parse(ds.Tables[0].Rows[0]["ActualPoint"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GetCost"].ToString() != "")
                {
                    model.GetCost = decimal.Parse(ds.Tables[0].Rows[0]["GetCost"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualGetCost"].ToString() != "")
                {
                    model.ActualGetCost = decimal.Parse(ds.Tables[0].Rows[0]["ActualGetCost"].ToString());
                }
                // String columns are copied without a check, so a NULL becomes an empty string
                // rather than null.
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                model.AddPId = ds.Tables[0].Rows[0]["AddPId"].ToString();
                if (ds.Tables[0].Rows[0]["AddTime"].ToString() != "")
                {
                    model.AddTime = DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
                }
                // The integer counters and the IsDelete flag are parsed with int.Parse. If a value
                // is not an integer, the method throws instead of skipping it.
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
                {
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PlanNum"].ToString() != "")
                {
                    model.PlanNum = int.Parse(ds.Tables[0].Rows[0]["PlanNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PlanCloseNum"].ToString() != "")
                {
                    model.PlanCloseNum = int.Parse(ds.Tables[0].Rows[0]["PlanCloseNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ImplementNum"].ToString() != "")
                {
                    model.ImplementNum = int.Parse(ds.Tables[0].Rows[0]["ImplementNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["EvaluationNum"].ToString() != "")
                {
                    model.EvaluationNum = int.Parse(ds.Tables[0].Rows[0]["EvaluationNum"].ToString());
                }
                model.PlanTheme = ds.Tables[0].Rows[0]["PlanTheme"].ToString();
                model.PlanYear = ds.Tables[0].Rows[0]["PlanYear"].ToString();
                model.PlanMonth = ds.Tables[0].Rows[0]["PlanMonth"].ToString();
                model.SelUserCode = ds.Tables[0].Rows[0]["SelUserCode"].ToString();
                return model;
            }
            else
            {
                // No matching row gives null; see the check above.
                return null;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select IssueId,PlanCycle,PlanStartTime,PlanEndTime,ActualStartTime,ActualEndTime,PlanCost,ActualCost,PlanPoint,ActualPoint,GetCost,ActualGetCost,Remark,AddPId,AddTime,IsDelete,PlanNum,PlanCloseNum,ImplementNum,EvaluationNum,PlanTheme,PlanYear,PlanMonth,SelUserCode ");
            strSql.Append(" FROM Tb_Plan_IssueList ");
            // strWhere must not be null, because Trim is called on it. Pass an empty or blank
            // string to select every row.
            if (strWhere.Trim() != "")
            {
                // strWhere is pasted into the SQL text as written, so it must be a complete
                // condition without the word where.
                strSql.Append(" where " + strWhere);
            }
            // The query runs on DbHelperSQL's current connection string.
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less leaves out the TOP clause and returns every matching row. For
            // example, Top = 10 produces "select  top 10 IssueId,...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" IssueId,PlanCycle,PlanStartTime,PlanEndTime,ActualStartTime,ActualEndTime,PlanCost,ActualCost,PlanPoint,ActualPoint,GetCost,ActualGetCost,Remark,AddPId,AddTime,IsDelete,PlanNum,PlanCloseNum,ImplementNum,EvaluationNum,PlanTheme,PlanYear,PlanMonth,SelUserCode ");
            strSql.Append(" FROM Tb_Plan_IssueList ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The order by clause is always added, so filedOrder must hold at least one column or
            // the SQL will not be complete.
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0, String.Empty, DataRowVersion.Default, null),
					new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0, String.Empty, DataRowVersion.Default, null)};
            // The paging procedure is asked for every column, and IssueId is given to it as the
            // key column.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // Because StrCondition follows the always-true 1=1 directly, it must be empty or start
            // with a connector such as " and ...".
            parameters[5].Value = "SELECT * FROM Tb_Plan_IssueList WHERE 1=1 " + StrCondition;
            parameters[6].Value = "IssueId";

            // The output parameters at indexes 7 and 8 get their values only after this call
            // returns, so they are read after it.
            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // If the procedure leaves either output parameter unset, the conversion below works on
            // whatever value is left in it, not on a count.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }

        #endregion
    }
}
