/*
 * Reads and writes rows of the Tb_Plan_IssueDetail table through DbHelperSQL. Most methods call
 * stored procedures named Proc_Tb_Plan_IssueDetail_* with SqlParameter arrays, while two GetList
 * overloads build SELECT text directly. Add and Update send the same 46 parameters in the same
 * order, each filled from the matching property of a Tb_Plan_IssueDetail model, and GetModel
 * reverses that mapping from the first returned row. DetailId is the key passed to Exists, Delete
 * and GetModel, and it is also named as the key for the paged list. The class holds no fields, so
 * its methods can be called in any order on any instance.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model.Plan;
namespace ELBELIA.DAL.Plan
{
	/// <summary>
	/// 数据访问类:Dal_Tb_Plan_IssueDetail
	/// </summary>
	public class Dal_Tb_Plan_IssueDetail
	{
		/// <summary>
		/// No state is set up here; every method builds its own parameter array, so one instance
		/// can be reused for any number of calls.
		/// </summary>
		public Dal_Tb_Plan_IssueDetail()
		{}
        #region  ExtensionMethod	

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DetailId)
        {
            int result =0;
            SqlParameter[] parameters = {					
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
            // The key is bound as a parameter value rather than spliced into SQL text, so any
            // characters in DetailId reach the procedure unchanged.
            parameters[0].Value = DetailId;

            int cmdresult;
            // The answer comes from the helper's integer return, not from the out value. Only an
            // exact 1 gives true, so 0, -1 or 2 all give false.
            cmdresult = DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueDetail_Exists", parameters, out result);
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
        public void Add(ELBELIA.Model.Plan.Tb_Plan_IssueDetail model)
        {
            int result = 0;

            // Entries are addressed by position below, so this array and the index assignments
            // must stay in the same order; inserting a parameter here shifts every later index.
            // For variable-length strings SqlParameter sends at most the declared size, so a
            // PlanName longer than 100 characters is cut to 100.
            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@IssueId", SqlDbType.VarChar,36),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@PlanType", SqlDbType.VarChar,36),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,100),
					new SqlParameter("@PlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@PlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ActualStartTime", SqlDbType.DateTime),
					new SqlParameter("@ActualEndTime", SqlDbType.DateTime),
					new SqlParameter("@PlanContent", SqlDbType.NVarChar,500),
					new SqlParameter("@PlanExplain", SqlDbType.NVarChar,500),
					new SqlParameter("@Target", SqlDbType.NVarChar,500),
					new SqlParameter("@ActualTarget", SqlDbType.NVarChar,500),
					new SqlParameter("@PlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanNode", SqlDbType.NVarChar,3999),
					new SqlParameter("@CheckType", SqlDbType.NVarChar,10),
					new SqlParameter("@CheckWay", SqlDbType.NVarChar,500),
					new SqlParameter("@CheckBasis", SqlDbType.NVarChar,500),
					new SqlParameter("@Point", SqlDbType.Float,8),
					new SqlParameter("@ActualPoint", SqlDbType.Float,8),
					new SqlParameter("@GetCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualGetCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanRemark", SqlDbType.NVarChar,500),
					new SqlParameter("@IsClose", SqlDbType.NVarChar,10),
					new SqlParameter("@AddPId", SqlDbType.VarChar,20),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@EvaluationNum", SqlDbType.Int,4),
					new SqlParameter("@ImplementNum", SqlDbType.Int,4),
					new SqlParameter("@AssistMan", SqlDbType.NVarChar,500),
					new SqlParameter("@PlanSource", SqlDbType.VarChar,36),
					new SqlParameter("@PlanAssigned", SqlDbType.VarChar,20),
					new SqlParameter("@ImportantPlan", SqlDbType.Int,4),
					new SqlParameter("@ImportantPlanTitlen", SqlDbType.NVarChar,500),
					new SqlParameter("@ImportantPlanTitlenId", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanCoding", SqlDbType.VarChar,200),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,100),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,100),
					new SqlParameter("@IsConnectBudget", SqlDbType.Int,4),
					new SqlParameter("@ConnectBudgetWay", SqlDbType.VarChar,100),
					new SqlParameter("@ConnectBudgetProject", SqlDbType.VarChar,100),
					new SqlParameter("@PlanPayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayDepCode", SqlDbType.VarChar,100),
					new SqlParameter("@Rate", SqlDbType.Decimal,9),
					new SqlParameter("@RemindDate", SqlDbType.VarChar,20)};
            // Each index maps one model property to the parameter at that position, e.g. index 19
            // to @Point and index 45 to @RemindDate. Adding a column means adding it here, in
            // Update, in GetModel and in both GetList select lists.
            parameters[0].Value = model.DetailId;
            parameters[1].Value = model.IssueId;
            parameters[2].Value = model.Sort;
            parameters[3].Value = model.PlanType;
            parameters[4].Value = model.PlanName;
            parameters[5].Value = model.PlanStartTime;
            parameters[6].Value = model.PlanEndTime;
            parameters[7].Value = model.ActualStartTime;
            parameters[8].Value = model.ActualEndTime;
            parameters[9].Value = model.PlanContent;
            parameters[10].Value = model.PlanExplain;
            parameters[11].Value = model.Target;
            parameters[12].Value = model.ActualTarget;
            parameters[13].Value = model.PlanCost;
            parameters[14].Value = model.ActualCost;
            parameters[15].Value = model.PlanNode;
            parameters[16].Value = model.CheckType;
            parameters[17].Value = model.CheckWay;
            parameters[18].Value = model.CheckBasis;
            parameters[19].Value = model.Point;
            parameters[20].Value = model.ActualPoint;
            parameters[21].Value = model.GetCost;
            parameters[22].Value = model.ActualGetCost;
            parameters[23].Value = model.PlanRemark;
            parameters[24].Value = model.IsClose;
            parameters[25].Value = model.AddPId;
            parameters[26].Value = model.AddTime;
            parameters[27].Value = model.IsDelete;
            parameters[28].Value = model.EvaluationNum;
            parameters[29].Value = model.ImplementNum;
            parameters[30].Value = model.AssistMan;
            parameters[31].Value = model.PlanSource;
            parameters[32].Value = model.PlanAssigned;
            parameters[33].Value = model.ImportantPlan;
            parameters[34].Value = model.ImportantPlanTitlen;
            parameters[35].Value = model.ImportantPlanTitlenId;
            parameters[36].Value = model.PlanCoding;
            parameters[37].Value = model.PlanYear;
            parameters[38].Value = model.PlanMonth;
            parameters[39].Value = model.IsConnectBudget;
            parameters[40].Value = model.ConnectBudgetWay;
            parameters[41].Value = model.ConnectBudgetProject;
            parameters[42].Value = model.PlanPayedMoney;
            parameters[43].Value = model.PayDepCode;
            parameters[44].Value = model.Rate;
            parameters[45].Value = model.RemindDate;

            // Both the out value and the helper's return are discarded, so the caller learns
            // nothing from Add except through any exception the call raises.
            DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueDetail_ADD", parameters, out result);

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(ELBELIA.Model.Plan.Tb_Plan_IssueDetail model)
        {
            int Result = 0;
            // This array is identical to the one in Add, so a change to either one must be copied
            // to the other to keep names, sizes and index positions aligned.
            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,36),
					new SqlParameter("@IssueId", SqlDbType.VarChar,36),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@PlanType", SqlDbType.VarChar,36),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,100),
					new SqlParameter("@PlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@PlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ActualStartTime", SqlDbType.DateTime),
					new SqlParameter("@ActualEndTime", SqlDbType.DateTime),
					new SqlParameter("@PlanContent", SqlDbType.NVarChar,500),
					new SqlParameter("@PlanExplain", SqlDbType.NVarChar,500),
					new SqlParameter("@Target", SqlDbType.NVarChar,500),
					new SqlParameter("@ActualTarget", SqlDbType.NVarChar,500),
					new SqlParameter("@PlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanNode", SqlDbType.NVarChar,3999),
					new SqlParameter("@CheckType", SqlDbType.NVarChar,10),
					new SqlParameter("@CheckWay", SqlDbType.NVarChar,500),
					new SqlParameter("@CheckBasis", SqlDbType.NVarChar,500),
					new SqlParameter("@Point", SqlDbType.Float,8),
					new SqlParameter("@ActualPoint", SqlDbType.Float,8),
					new SqlParameter("@GetCost", SqlDbType.Decimal,9),
					new SqlParameter("@ActualGetCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanRemark", SqlDbType.NVarChar,500),
					new SqlParameter("@IsClose", SqlDbType.NVarChar,10),
					new SqlParameter("@AddPId", SqlDbType.VarChar,20),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@EvaluationNum", SqlDbType.Int,4),
					new SqlParameter("@ImplementNum", SqlDbType.Int,4),
					new SqlParameter("@AssistMan", SqlDbType.NVarChar,500),
					new SqlParameter("@PlanSource", SqlDbType.VarChar,36),
					new SqlParameter("@PlanAssigned", SqlDbType.VarChar,20),
					new SqlParameter("@ImportantPlan", SqlDbType.Int,4),
					new SqlParameter("@ImportantPlanTitlen", SqlDbType.NVarChar,500),
					new SqlParameter("@ImportantPlanTitlenId", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanCoding", SqlDbType.VarChar,200),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,100),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,100),
					new SqlParameter("@IsConnectBudget", SqlDbType.Int,4),
					new SqlParameter("@ConnectBudgetWay", SqlDbType.VarChar,100),
					new SqlParameter("@ConnectBudgetProject", SqlDbType.VarChar,100),
					new SqlParameter("@PlanPayedMoney", SqlDbType.Decimal,9),
					new SqlParameter("@PayDepCode", SqlDbType.VarChar,100),
					new SqlParameter("@Rate", SqlDbType.Decimal,9),
					new SqlParameter("@RemindDate", SqlDbType.VarChar,20)};
            // DetailId is set like every other field, and nothing here checks that a matching row
            // exists, so callers that need to know should call Exists first.
            parameters[0].Value = model.DetailId;
            parameters[1].Value = model.IssueId;
            parameters[2].Value = model.Sort;
            parameters[3].Value = model.PlanType;
            parameters[4].Value = model.PlanName;
            parameters[5].Value = model.PlanStartTime;
            parameters[6].Value = model.PlanEndTime;
            parameters[7].Value = model.ActualStartTime;
            parameters[8].Value = model.ActualEndTime;
            parameters[9].Value = model.PlanContent;
            parameters[10].Value = model.PlanExplain;
            parameters[11].Value = model.Target;
            parameters[12].Value = model.ActualTarget;
            parameters[13].Value = model.PlanCost;
            parameters[14].Value = model.ActualCost;
            parameters[15].Value = model.PlanNode;
            parameters[16].Value = model.CheckType;
            parameters[17].Value = model.CheckWay;
            parameters[18].Value = model.CheckBasis;
            parameters[19].Value = model.Point;
            parameters[20].Value = model.ActualPoint;
            parameters[21].Value = model.GetCost;
            parameters[22].Value = model.ActualGetCost;
            parameters[23].Value = model.PlanRemark;
            parameters[24].Value = model.IsClose;
            parameters[25].Value = model.AddPId;
            parameters[26].Value = model.AddTime;
            parameters[27].Value = model.IsDelete;
            parameters[28].Value = model.EvaluationNum;
            parameters[29].Value = model.ImplementNum;
            parameters[30].Value = model.AssistMan;
            parameters[31].Value = model.PlanSource;
            parameters[32].Value = model.PlanAssigned;
            parameters[33].Value = model.ImportantPlan;
            parameters[34].Value = model.ImportantPlanTitlen;
            parameters[35].Value = model.ImportantPlanTitlenId;
            parameters[36].Value = model.PlanCoding;
            parameters[37].Value = model.PlanYear;
            parameters[38].Value = model.PlanMonth;
            parameters[39].Value = model.IsConnectBudget;
            parameters[40].Value = model.ConnectBudgetWay;
            parameters[41].Value = model.ConnectBudgetProject;
            parameters[42].Value = model.PlanPayedMoney;
            parameters[43].Value = model.PayDepCode;
            parameters[44].Value = model.Rate;
            parameters[45].Value = model.RemindDate;

            // As in Add, the result is discarded and the method returns nothing, so success is not
            // reported to the caller.
            DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueDetail_Update", parameters, out Result);


        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string DetailId)
        {
            int result = 0;

            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
            // Only the key is sent. Because nothing is returned, the caller cannot tell from this
            // method whether any row matched.
            parameters[0].Value = DetailId;

            DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueDetail_Delete", parameters, out result);


        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ELBELIA.Model.Plan.Tb_Plan_IssueDetail GetModel(string DetailId)
        {

            SqlParameter[] parameters = {
					new SqlParameter("@DetailId", SqlDbType.VarChar,50)			};
            parameters[0].Value = DetailId;

            // The model is created before the query but is returned only when a row comes back.
            ELBELIA.Model.Plan.Tb_Plan_IssueDetail model = new ELBELIA.Model.Plan.Tb_Plan_IssueDetail();
            // Only the first table of the DataSet is read, and only its first row; if the
            // procedure returns several rows for one key, the rest are ignored.
            DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_Plan_IssueDetail_GetModel", parameters, "ds");
            // An empty result yields null rather than an empty model, so callers must check for
            // null before using the return value.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // String columns are copied with ToString, so a database NULL becomes an empty
                // string rather than null.
                model.DetailId = ds.Tables[0].Rows[0]["DetailId"].ToString();
                model.IssueId = ds.Tables[0].Rows[0]["IssueId"].ToString();
                // Typed columns are parsed only when their text is non-empty. DBNull.ToString()
                // gives an empty string, so a NULL Sort leaves the model's default in place.
                // Values travel through text and back, e.g. an int 3 becomes "3" and int.Parse
                // returns 3.
                if (ds.Tables[0].Rows[0]["Sort"].ToString() != "")
                {
                    model.Sort = int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
                }
                model.PlanType = ds.Tables[0].Rows[0]["PlanType"].ToString();
                model.PlanName = ds.Tables[0].Rows[0]["PlanName"].ToString();
                if (ds.Tables[0].Rows[0]["PlanStartTime"].ToString() != "")
                {
                    // DateTime.Parse reads the text that ToString produced, and both use the
                    // current culture, so the round trip holds as long as the culture stays the
                    // same between the two calls.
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
                model.PlanContent = ds.Tables[0].Rows[0]["PlanContent"].ToString();
                model.PlanExplain = ds.Tables[0].Rows[0]["PlanExplain"].ToString();
                model.Target = ds.Tables[0].Rows[0]["Target"].ToString();
                model.ActualTarget = ds.Tables[0].Rows[0]["ActualTarget"].ToString();
                if (ds.Tables[0].Rows[0]["PlanCost"].ToString() != "")
                {
                    // Decimal columns travel the same way, e.g. 1250.50 becomes "1250.50" and
                    // parses back to 1250.50; a NULL cost leaves the model's default.
                    model.PlanCost = decimal.Parse(ds.Tables[0].Rows[0]["PlanCost"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualCost"].ToString() != "")
                {
                    model.ActualCost = decimal.Parse(ds.Tables[0].Rows[0]["ActualCost"].ToString());
                }
                model.PlanNode = ds.Tables[0].Rows[0]["PlanNode"].ToString();
                model.CheckType = ds.Tables[0].Rows[0]["CheckType"].ToString();
                model.CheckWay = ds.Tables[0].Rows[0]["CheckWay"].ToString();
                model.CheckBasis = ds.Tables[0].Rows[0]["CheckBasis"].ToString();
                if (ds.Tables[0].Rows[0]["Point"].ToString() != "")
                {
                    // Point and ActualPoint go into the model through decimal.Parse, so these
                    // model properties hold decimal values.
                    model.Point = decimal.Parse(ds.Tables[0].Rows[0]["Point"].ToString());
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
                model.PlanRemark = ds.Tables[0].Rows[0]["PlanRemark"].ToString();
                model.IsClose = ds.Tables[0].Rows[0]["IsClose"].ToString();
                model.AddPId = ds.Tables[0].Rows[0]["AddPId"].ToString();
                if (ds.Tables[0].Rows[0]["AddTime"].ToString() != "")
                {
                    model.AddTime = DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
                {
                    // IsDelete is read back as an integer. None of the list queries in this class
                    // filter on it, so any such filtering must be part of the condition text that
                    // callers pass.
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
                }
                if (ds.Tables[0].Rows[0]["EvaluationNum"].ToString() != "")
                {
                    model.EvaluationNum = int.Parse(ds.Tables[0].Rows[0]["EvaluationNum"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ImplementNum"].ToString() != "")
                {
                    model.ImplementNum = int.Parse(ds.Tables[0].Rows[0]["ImplementNum"].ToString());
                }
                model.AssistMan = ds.Tables[0].Rows[0]["AssistMan"].ToString();
                model.PlanSource = ds.Tables[0].Rows[0]["PlanSource"].ToString();
                model.PlanAssigned = ds.Tables[0].Rows[0]["PlanAssigned"].ToString();
                if (ds.Tables[0].Rows[0]["ImportantPlan"].ToString() != "")
                {
                    model.ImportantPlan = int.Parse(ds.Tables[0].Rows[0]["ImportantPlan"].ToString());
                }
                model.ImportantPlanTitlen = ds.Tables[0].Rows[0]["ImportantPlanTitlen"].ToString();
                model.ImportantPlanTitlenId = ds.Tables[0].Rows[0]["ImportantPlanTitlenId"].ToString();
                model.PlanCoding = ds.Tables[0].Rows[0]["PlanCoding"].ToString();
                model.PlanYear = ds.Tables[0].Rows[0]["PlanYear"].ToString();
                model.PlanMonth = ds.Tables[0].Rows[0]["PlanMonth"].ToString();
                if (ds.Tables[0].Rows[0]["IsConnectBudget"].ToString() != "")
                {
                    model.IsConnectBudget = int.Parse(ds.Tables[0].Rows[0]["IsConnectBudget"].ToString());
                }
                model.ConnectBudgetWay = ds.Tables[0].Rows[0]["ConnectBudgetWay"].ToString();
                model.ConnectBudgetProject = ds.Tables[0].Rows[0]["ConnectBudgetProject"].ToString();
                if (ds.Tables[0].Rows[0]["PlanPayedMoney"].ToString() != "")
                {
                    model.PlanPayedMoney = decimal.Parse(ds.Tables[0].Rows[0]["PlanPayedMoney"].ToString());
                }
                model.PayDepCode = ds.Tables[0].Rows[0]["PayDepCode"].ToString();
                if (ds.Tables[0].Rows[0]["Rate"].ToString() != "")
                {
                    model.Rate = decimal.Parse(ds.Tables[0].Rows[0]["Rate"].ToString());
                }
                // RemindDate stays text, matching the VarChar(20) parameter it is written with,
                // rather than being parsed as a DateTime.
                model.RemindDate = ds.Tables[0].Rows[0]["RemindDate"].ToString();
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
            // The SELECT text is built by concatenation. It names every column that GetModel
            // reads, in the same order as the Add parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DetailId,IssueId,Sort,PlanType,PlanName,PlanStartTime,PlanEndTime,ActualStartTime,ActualEndTime,PlanContent,PlanExplain,Target,ActualTarget,PlanCost,ActualCost,PlanNode,CheckType,CheckWay,CheckBasis,Point,ActualPoint,GetCost,ActualGetCost,PlanRemark,IsClose,AddPId,AddTime,IsDelete,EvaluationNum,ImplementNum,AssistMan,PlanSource,PlanAssigned,ImportantPlan,ImportantPlanTitlen,ImportantPlanTitlenId,PlanCoding,PlanYear,PlanMonth,IsConnectBudget,ConnectBudgetWay,ConnectBudgetProject,PlanPayedMoney,PayDepCode,Rate,RemindDate ");
            strSql.Append(" FROM Tb_Plan_IssueDetail ");
            // A null strWhere throws on Trim. An empty or blank one skips the where clause and
            // returns every row. For example, "IssueId='A1'" produces "... FROM
            // Tb_Plan_IssueDetail  where IssueId='A1'".
            if (strWhere.Trim() != "")
            {
                // strWhere is appended verbatim, so it must be a complete SQL condition with no
                // leading "where".
                strSql.Append(" where " + strWhere);
            }
            // Query runs the finished text without parameters and returns the DataSet that
            // DbHelperSQL builds from it.
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less adds no TOP clause, so all matching rows come back. Top 10 gives
            // "select  top 10 DetailId,...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" DetailId,IssueId,Sort,PlanType,PlanName,PlanStartTime,PlanEndTime,ActualStartTime,ActualEndTime,PlanContent,PlanExplain,Target,ActualTarget,PlanCost,ActualCost,PlanNode,CheckType,CheckWay,CheckBasis,Point,ActualPoint,GetCost,ActualGetCost,PlanRemark,IsClose,AddPId,AddTime,IsDelete,EvaluationNum,ImplementNum,AssistMan,PlanSource,PlanAssigned,ImportantPlan,ImportantPlanTitlen,ImportantPlanTitlenId,PlanCoding,PlanYear,PlanMonth,IsConnectBudget,ConnectBudgetWay,ConnectBudgetProject,PlanPayedMoney,PayDepCode,Rate,RemindDate ");
            strSql.Append(" FROM Tb_Plan_IssueDetail ");
            // As in the single-argument overload, a null strWhere throws here, and a blank one
            // selects all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The order by clause is always appended, so filedOrder must be a non-empty column
            // list such as "Sort asc". An empty value leaves "order by " with nothing after it,
            // and the query fails.
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // Paging is delegated to the general Proc_System_TurnPage procedure. It receives the
            // full inner SELECT as text, plus the column list, key column, sort field, sort flag
            // and page settings.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
                    new SqlParameter ("@Id",SqlDbType.VarChar,50),
                    new SqlParameter ("@PageCount",SqlDbType.Int,4),
					new SqlParameter("@Counts", SqlDbType.Int,4)};
            // The last two entries are outputs. They must be marked before the call so the
            // procedure can fill them, and they are read only after it returns.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;

            // "*" asks for every column of the inner query.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition is appended after "WHERE 1=1 ", so it must be empty or begin with a
            // connector such as AND. For example, "AND IssueId='A1'" yields "SELECT * FROM
            // Tb_Plan_IssueDetail WHERE 1=1 AND IssueId='A1'".
            parameters[5].Value = "SELECT * FROM Tb_Plan_IssueDetail WHERE 1=1 " + StrCondition;
            // DetailId is named as the key column, the same key that Exists, Delete and GetModel
            // use.
            parameters[6].Value = "DetailId";
            DataSet ds;

            // The tables come back under the name RetDataSet inside the returned DataSet.
            ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // PageCount and Counts are taken only from what the procedure wrote into the two
            // output parameters, converted to int after the call has finished.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;



        }

        #endregion
	}
}
