/*
 * Reads and writes rows of the Tb_Plan_AdjustmentDetail table and maps them to and from the
 * Tb_Plan_AdjustmentDetail model. Existence checks, inserts, updates, deletes and single-row reads
 * go through named stored procedures via DbHelperSQL.RunProcedure, and each call builds its own
 * parameter array. Two list reads build a SELECT text from the caller's filter and sort strings
 * and run it through DbHelperSQL.Query. The paged read hands a SELECT text and paging values to a
 * shared paging procedure, then reads back the page and row totals. The class keeps no state
 * between calls, so its methods can be called in any order.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model;
using ELBELIA.Model.Plan;

namespace ELBELIA.DAL.Plan
{
    /// <summary>
    /// Holds no fields, so one instance can serve many calls or a new one can be made per call;
    /// every method builds its own parameters and command text.
    /// </summary>
    public class Dal_Tb_Plan_AdjustmentDetail
    {
        public Dal_Tb_Plan_AdjustmentDetail() { }
        #region BasicMethod
	    /// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string AdjustmentDetailID)
		{
		    int Result ;
			// The key is sent as VarChar(50), the same type and size that Delete and GetModel use
			// for AdjustmentDetailID.
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentDetailID", SqlDbType.VarChar,50)			};
			parameters[0].Value = AdjustmentDetailID;

			string SQLString="Proc_Tb_Plan_AdjustmentDetail_Exists";
			int cmdresult;
			cmdresult=ELBELIA.DBUtility.DbHelperSQL.RunProcedure(SQLString,parameters,out Result);
			// The answer comes from the helper's return value, not from the out value or a result
			// set. Only exactly 1 counts as found, so 0, -1 or any other number makes the method
			// return false.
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
		public void Add(ELBELIA.Model.Plan.Tb_Plan_AdjustmentDetail model)
		{
		    int Result ;
			// The procedure matches parameters by name, but the assignments below fill them by
			// index. The order here and the index list must stay in step, because inserting a
			// parameter in the middle shifts every later index and puts values under the wrong
			// names.
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentDetailID", SqlDbType.VarChar,50),
					new SqlParameter("@AdjustmentID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanName", SqlDbType.VarChar,500),
					new SqlParameter("@PlanType", SqlDbType.VarChar,50),
					new SqlParameter("@PlanTypeName", SqlDbType.VarChar,50),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,50),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,50),
					new SqlParameter("@PlanDetailID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@ThisPlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@PlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ThisPlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@PlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanNode", SqlDbType.NVarChar,100),
					new SqlParameter("@Target", SqlDbType.VarChar,3999),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@IsComplete", SqlDbType.VarChar,50),
					new SqlParameter("@IsClose", SqlDbType.VarChar,50),
					new SqlParameter("@ThisPlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanAdjustValue", SqlDbType.Decimal,9),
					new SqlParameter("@ChangeType", SqlDbType.VarChar,500),
					new SqlParameter("@ChangeReson", SqlDbType.VarChar,3999),
					new SqlParameter("@ThisChangePlanContent", SqlDbType.VarChar,3999),
					new SqlParameter("@ThisChangePlanExplain", SqlDbType.VarChar,3999),
					new SqlParameter("@ThisIsConnectBudget", SqlDbType.NVarChar,50),
					new SqlParameter("@ThisConnectBudgetWay", SqlDbType.NVarChar,200),
					new SqlParameter("@ThisConnectBudgetProject", SqlDbType.NVarChar,50),
					new SqlParameter("@ThisChangeTarget", SqlDbType.NVarChar,200),
					new SqlParameter("@ThisChangePlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ThisChangePlanNode", SqlDbType.NVarChar,200),
					new SqlParameter("@GetCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanAssigned", SqlDbType.NVarChar,200),
					new SqlParameter("@RelationPlan", SqlDbType.NVarChar,200),
					new SqlParameter("@IsADD", SqlDbType.NVarChar,200),
					new SqlParameter("@InputTime", SqlDbType.DateTime),
					new SqlParameter("@PlanExplain", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanContent", SqlDbType.VarChar,3999),
					new SqlParameter("@Point", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanRemark", SqlDbType.VarChar,3999),
					new SqlParameter("@AssistMan", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanSource", SqlDbType.VarChar,3999),
					new SqlParameter("@ImportantPlan", SqlDbType.NVarChar,200),
					new SqlParameter("@ImportantPlanTitlen", SqlDbType.VarChar,3999),
					new SqlParameter("@ImportantPlanTitlenId", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanCoding", SqlDbType.NVarChar,100),
					new SqlParameter("@PayDepCode", SqlDbType.VarChar,100),
					new SqlParameter("@Rate", SqlDbType.Decimal,9),
					new SqlParameter("@DutyUser", SqlDbType.VarChar,20),
					new SqlParameter("@EvaluationUser", SqlDbType.VarChar,20),
					new SqlParameter("@ThisDutyUser", SqlDbType.VarChar,20),
					new SqlParameter("@ThisEvaluationUser", SqlDbType.VarChar,20)			};
			// Each index below fills the parameter at the same position above. For example, index
			// 13 is @PlanCost, index 16 is @Sort (the only Int parameter), and index 51, the last
			// of the 52, is @ThisEvaluationUser.
			parameters[0].Value = model.AdjustmentDetailID;
			parameters[1].Value = model.AdjustmentID;
			parameters[2].Value = model.PlanID;
			parameters[3].Value = model.PlanName;
			parameters[4].Value = model.PlanType;
			parameters[5].Value = model.PlanTypeName;
			parameters[6].Value = model.PlanYear;
			parameters[7].Value = model.PlanMonth;
			parameters[8].Value = model.PlanDetailID;
			parameters[9].Value = model.PlanStartTime;
			parameters[10].Value = model.ThisPlanStartTime;
			parameters[11].Value = model.PlanEndTime;
			parameters[12].Value = model.ThisPlanEndTime;
			parameters[13].Value = model.PlanCost;
			parameters[14].Value = model.PlanNode;
			parameters[15].Value = model.Target;
			parameters[16].Value = model.Sort;
			parameters[17].Value = model.IsComplete;
			parameters[18].Value = model.IsClose;
			parameters[19].Value = model.ThisPlanCost;
			parameters[20].Value = model.PlanAdjustValue;
			parameters[21].Value = model.ChangeType;
			parameters[22].Value = model.ChangeReson;
			parameters[23].Value = model.ThisChangePlanContent;
			parameters[24].Value = model.ThisChangePlanExplain;
			parameters[25].Value = model.ThisIsConnectBudget;
			parameters[26].Value = model.ThisConnectBudgetWay;
			parameters[27].Value = model.ThisConnectBudgetProject;
			parameters[28].Value = model.ThisChangeTarget;
			parameters[29].Value = model.ThisChangePlanCost;
			parameters[30].Value = model.ThisChangePlanNode;
			parameters[31].Value = model.GetCost;
			parameters[32].Value = model.PlanAssigned;
			parameters[33].Value = model.RelationPlan;
			parameters[34].Value = model.IsADD;
			parameters[35].Value = model.InputTime;
			parameters[36].Value = model.PlanExplain;
			parameters[37].Value = model.PlanContent;
			parameters[38].Value = model.Point;
			parameters[39].Value = model.PlanRemark;
			parameters[40].Value = model.AssistMan;
			parameters[41].Value = model.PlanSource;
			parameters[42].Value = model.ImportantPlan;
			parameters[43].Value = model.ImportantPlanTitlen;
			parameters[44].Value = model.ImportantPlanTitlenId;
			parameters[45].Value = model.PlanCoding;
			parameters[46].Value = model.PayDepCode;
			parameters[47].Value = model.Rate;
			parameters[48].Value = model.DutyUser;
			parameters[49].Value = model.EvaluationUser;
			parameters[50].Value = model.ThisDutyUser;
			parameters[51].Value = model.ThisEvaluationUser;

			// No Exists check runs before the insert, so a caller that needs AdjustmentDetailID
			// values to be unique must call Exists first.
			string SQLString="Proc_Tb_Plan_AdjustmentDetail_ADD";
			// The helper's return value and out value are both discarded, so this method gives the
			// caller no row count and no success flag.
			ELBELIA.DBUtility.DbHelperSQL.RunProcedure(SQLString,parameters,out Result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Plan.Tb_Plan_AdjustmentDetail model)
		{
		    int Result ;
			// Uses the same 52 names, types, sizes and order as Add. A column added to one of them
			// must also be added to the other, to the GetModel mapping and to both column lists in
			// the GetList overloads.
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentDetailID", SqlDbType.VarChar,50),
					new SqlParameter("@AdjustmentID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanName", SqlDbType.VarChar,500),
					new SqlParameter("@PlanType", SqlDbType.VarChar,50),
					new SqlParameter("@PlanTypeName", SqlDbType.VarChar,50),
					new SqlParameter("@PlanYear", SqlDbType.VarChar,50),
					new SqlParameter("@PlanMonth", SqlDbType.VarChar,50),
					new SqlParameter("@PlanDetailID", SqlDbType.VarChar,50),
					new SqlParameter("@PlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@ThisPlanStartTime", SqlDbType.DateTime),
					new SqlParameter("@PlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@ThisPlanEndTime", SqlDbType.DateTime),
					new SqlParameter("@PlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanNode", SqlDbType.NVarChar,100),
					new SqlParameter("@Target", SqlDbType.VarChar,3999),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@IsComplete", SqlDbType.VarChar,50),
					new SqlParameter("@IsClose", SqlDbType.VarChar,50),
					new SqlParameter("@ThisPlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanAdjustValue", SqlDbType.Decimal,9),
					new SqlParameter("@ChangeType", SqlDbType.VarChar,500),
					new SqlParameter("@ChangeReson", SqlDbType.VarChar,3999),
					new SqlParameter("@ThisChangePlanContent", SqlDbType.VarChar,3999),
					new SqlParameter("@ThisChangePlanExplain", SqlDbType.VarChar,3999),
					new SqlParameter("@ThisIsConnectBudget", SqlDbType.NVarChar,50),
					new SqlParameter("@ThisConnectBudgetWay", SqlDbType.NVarChar,200),
					new SqlParameter("@ThisConnectBudgetProject", SqlDbType.NVarChar,50),
					new SqlParameter("@ThisChangeTarget", SqlDbType.NVarChar,200),
					new SqlParameter("@ThisChangePlanCost", SqlDbType.Decimal,9),
					new SqlParameter("@ThisChangePlanNode", SqlDbType.NVarChar,200),
					new SqlParameter("@GetCost", SqlDbType.Decimal,9),
					new SqlParameter("@PlanAssigned", SqlDbType.NVarChar,200),
					new SqlParameter("@RelationPlan", SqlDbType.NVarChar,200),
					new SqlParameter("@IsADD", SqlDbType.NVarChar,200),
					new SqlParameter("@InputTime", SqlDbType.DateTime),
					new SqlParameter("@PlanExplain", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanContent", SqlDbType.VarChar,3999),
					new SqlParameter("@Point", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanRemark", SqlDbType.VarChar,3999),
					new SqlParameter("@AssistMan", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanSource", SqlDbType.VarChar,3999),
					new SqlParameter("@ImportantPlan", SqlDbType.NVarChar,200),
					new SqlParameter("@ImportantPlanTitlen", SqlDbType.VarChar,3999),
					new SqlParameter("@ImportantPlanTitlenId", SqlDbType.VarChar,3999),
					new SqlParameter("@PlanCoding", SqlDbType.NVarChar,100),
					new SqlParameter("@PayDepCode", SqlDbType.VarChar,100),
					new SqlParameter("@Rate", SqlDbType.Decimal,9),
					new SqlParameter("@DutyUser", SqlDbType.VarChar,20),
					new SqlParameter("@EvaluationUser", SqlDbType.VarChar,20),
					new SqlParameter("@ThisDutyUser", SqlDbType.VarChar,20),
					new SqlParameter("@ThisEvaluationUser", SqlDbType.VarChar,20)			};
			// The whole row is sent, not just the changed fields. A model read with GetModel and
			// then edited sends its other columns back as they were read, while a freshly built
			// model sends its unset properties exactly as they stand.
			parameters[0].Value = model.AdjustmentDetailID;
			parameters[1].Value = model.AdjustmentID;
			parameters[2].Value = model.PlanID;
			parameters[3].Value = model.PlanName;
			parameters[4].Value = model.PlanType;
			parameters[5].Value = model.PlanTypeName;
			parameters[6].Value = model.PlanYear;
			parameters[7].Value = model.PlanMonth;
			parameters[8].Value = model.PlanDetailID;
			parameters[9].Value = model.PlanStartTime;
			parameters[10].Value = model.ThisPlanStartTime;
			parameters[11].Value = model.PlanEndTime;
			parameters[12].Value = model.ThisPlanEndTime;
			parameters[13].Value = model.PlanCost;
			parameters[14].Value = model.PlanNode;
			parameters[15].Value = model.Target;
			parameters[16].Value = model.Sort;
			parameters[17].Value = model.IsComplete;
			parameters[18].Value = model.IsClose;
			parameters[19].Value = model.ThisPlanCost;
			parameters[20].Value = model.PlanAdjustValue;
			parameters[21].Value = model.ChangeType;
			parameters[22].Value = model.ChangeReson;
			parameters[23].Value = model.ThisChangePlanContent;
			parameters[24].Value = model.ThisChangePlanExplain;
			parameters[25].Value = model.ThisIsConnectBudget;
			parameters[26].Value = model.ThisConnectBudgetWay;
			parameters[27].Value = model.ThisConnectBudgetProject;
			parameters[28].Value = model.ThisChangeTarget;
			parameters[29].Value = model.ThisChangePlanCost;
			parameters[30].Value = model.ThisChangePlanNode;
			parameters[31].Value = model.GetCost;
			parameters[32].Value = model.PlanAssigned;
			parameters[33].Value = model.RelationPlan;
			parameters[34].Value = model.IsADD;
			parameters[35].Value = model.InputTime;
			parameters[36].Value = model.PlanExplain;
			parameters[37].Value = model.PlanContent;
			parameters[38].Value = model.Point;
			parameters[39].Value = model.PlanRemark;
			parameters[40].Value = model.AssistMan;
			parameters[41].Value = model.PlanSource;
			parameters[42].Value = model.ImportantPlan;
			parameters[43].Value = model.ImportantPlanTitlen;
			parameters[44].Value = model.ImportantPlanTitlenId;
			parameters[45].Value = model.PlanCoding;
			parameters[46].Value = model.PayDepCode;
			parameters[47].Value = model.Rate;
			parameters[48].Value = model.DutyUser;
			parameters[49].Value = model.EvaluationUser;
			parameters[50].Value = model.ThisDutyUser;
			parameters[51].Value = model.ThisEvaluationUser;

			string SQLString="Proc_Tb_Plan_AdjustmentDetail_Update";
			// The method returns void and drops the helper's results, so an update that matches no
			// row is not reported back to the caller.
			ELBELIA.DBUtility.DbHelperSQL.RunProcedure(SQLString,parameters,out Result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string AdjustmentDetailID)
		{
		    int Result ;
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentDetailID", SqlDbType.VarChar,50)			};
			parameters[0].Value = AdjustmentDetailID;

			string SQLString="Proc_Tb_Plan_AdjustmentDetail_Delete";
			// As with Update, nothing is returned, so deleting an AdjustmentDetailID that is not
			// present gives the caller no signal from this method.
			ELBELIA.DBUtility.DbHelperSQL.RunProcedure(SQLString,parameters,out Result);
		}
		
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Plan.Tb_Plan_AdjustmentDetail GetModel(string AdjustmentDetailID)
		{   
			SqlParameter[] parameters = {
					new SqlParameter("@AdjustmentDetailID", SqlDbType.VarChar,50)			};
			parameters[0].Value = AdjustmentDetailID;

			// The model is created before the query but is returned only when a row is found. With
			// no row the method returns null, so callers must check for null rather than expect an
			// empty model.
			ELBELIA.Model.Plan.Tb_Plan_AdjustmentDetail model=new ELBELIA.Model.Plan.Tb_Plan_AdjustmentDetail();
			DataSet ds;			
			string SQLString="Proc_Tb_Plan_AdjustmentDetail_GetModel";
			// The "ds" argument names the returned DataSet. The code below reads only Tables[0]
			// and only its first row, so any further rows for the same key are ignored.
			ds=ELBELIA.DBUtility.DbHelperSQL.RunProcedure(SQLString,parameters,"ds");

			// Rows.Count separates found from not found; Tables[0] relies on the procedure
			// producing at least one result set.
			if(ds.Tables[0].Rows.Count>0)
			{
				// Text columns are copied with ToString(), which turns a database NULL (DBNull)
				// into an empty string. After a successful read these string properties therefore
				// hold text, never null.
				model.AdjustmentDetailID=ds.Tables[0].Rows[0]["AdjustmentDetailID"].ToString();
				model.AdjustmentID=ds.Tables[0].Rows[0]["AdjustmentID"].ToString();
				model.PlanID=ds.Tables[0].Rows[0]["PlanID"].ToString();
				model.PlanName=ds.Tables[0].Rows[0]["PlanName"].ToString();
				model.PlanType=ds.Tables[0].Rows[0]["PlanType"].ToString();
				model.PlanTypeName=ds.Tables[0].Rows[0]["PlanTypeName"].ToString();
				model.PlanYear=ds.Tables[0].Rows[0]["PlanYear"].ToString();
				model.PlanMonth=ds.Tables[0].Rows[0]["PlanMonth"].ToString();
				model.PlanDetailID=ds.Tables[0].Rows[0]["PlanDetailID"].ToString();
				// Nullable date columns are parsed only when their text is not empty; a NULL
				// column is skipped and leaves the property at the new model's initial value. A
				// stored value goes out through ToString and back through DateTime.Parse, and both
				// use the current culture, so the round trip relies on that culture staying the
				// same.
				if(ds.Tables[0].Rows[0]["PlanStartTime"].ToString()!="")
				{
					model.PlanStartTime=DateTime.Parse(ds.Tables[0].Rows[0]["PlanStartTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ThisPlanStartTime"].ToString()!="")
				{
					model.ThisPlanStartTime=DateTime.Parse(ds.Tables[0].Rows[0]["ThisPlanStartTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PlanEndTime"].ToString()!="")
				{
					model.PlanEndTime=DateTime.Parse(ds.Tables[0].Rows[0]["PlanEndTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ThisPlanEndTime"].ToString()!="")
				{
					model.ThisPlanEndTime=DateTime.Parse(ds.Tables[0].Rows[0]["ThisPlanEndTime"].ToString());
				}
				// Decimal columns follow the same round trip through text with decimal.Parse,
				// under the same empty-text guard. A NULL PlanCost gives "" and is skipped, while
				// 12.50 becomes "12.50" and parses back to 12.50.
				if(ds.Tables[0].Rows[0]["PlanCost"].ToString()!="")
				{
					model.PlanCost=decimal.Parse(ds.Tables[0].Rows[0]["PlanCost"].ToString());
				}
				model.PlanNode=ds.Tables[0].Rows[0]["PlanNode"].ToString();
				model.Target=ds.Tables[0].Rows[0]["Target"].ToString();
				// Sort uses int.Parse under the same guard, so a NULL Sort leaves the property
				// untouched rather than assigning a value.
				if(ds.Tables[0].Rows[0]["Sort"].ToString()!="")
				{
					model.Sort=int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
				}
				model.IsComplete=ds.Tables[0].Rows[0]["IsComplete"].ToString();
				model.IsClose=ds.Tables[0].Rows[0]["IsClose"].ToString();
				if(ds.Tables[0].Rows[0]["ThisPlanCost"].ToString()!="")
				{
					model.ThisPlanCost=decimal.Parse(ds.Tables[0].Rows[0]["ThisPlanCost"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PlanAdjustValue"].ToString()!="")
				{
					model.PlanAdjustValue=decimal.Parse(ds.Tables[0].Rows[0]["PlanAdjustValue"].ToString());
				}
				model.ChangeType=ds.Tables[0].Rows[0]["ChangeType"].ToString();
				model.ChangeReson=ds.Tables[0].Rows[0]["ChangeReson"].ToString();
				model.ThisChangePlanContent=ds.Tables[0].Rows[0]["ThisChangePlanContent"].ToString();
				model.ThisChangePlanExplain=ds.Tables[0].Rows[0]["ThisChangePlanExplain"].ToString();
				model.ThisIsConnectBudget=ds.Tables[0].Rows[0]["ThisIsConnectBudget"].ToString();
				model.ThisConnectBudgetWay=ds.Tables[0].Rows[0]["ThisConnectBudgetWay"].ToString();
				model.ThisConnectBudgetProject=ds.Tables[0].Rows[0]["ThisConnectBudgetProject"].ToString();
				model.ThisChangeTarget=ds.Tables[0].Rows[0]["ThisChangeTarget"].ToString();
				if(ds.Tables[0].Rows[0]["ThisChangePlanCost"].ToString()!="")
				{
					model.ThisChangePlanCost=decimal.Parse(ds.Tables[0].Rows[0]["ThisChangePlanCost"].ToString());
				}
				model.ThisChangePlanNode=ds.Tables[0].Rows[0]["ThisChangePlanNode"].ToString();
				if(ds.Tables[0].Rows[0]["GetCost"].ToString()!="")
				{
					model.GetCost=decimal.Parse(ds.Tables[0].Rows[0]["GetCost"].ToString());
				}
				model.PlanAssigned=ds.Tables[0].Rows[0]["PlanAssigned"].ToString();
				model.RelationPlan=ds.Tables[0].Rows[0]["RelationPlan"].ToString();
				model.IsADD=ds.Tables[0].Rows[0]["IsADD"].ToString();
				// InputTime is the last date column and follows the same empty-text guard as the
				// other dates above.
				if(ds.Tables[0].Rows[0]["InputTime"].ToString()!="")
				{
					model.InputTime=DateTime.Parse(ds.Tables[0].Rows[0]["InputTime"].ToString());
				}
				model.PlanExplain=ds.Tables[0].Rows[0]["PlanExplain"].ToString();
				model.PlanContent=ds.Tables[0].Rows[0]["PlanContent"].ToString();
				model.Point=ds.Tables[0].Rows[0]["Point"].ToString();
				model.PlanRemark=ds.Tables[0].Rows[0]["PlanRemark"].ToString();
				model.AssistMan=ds.Tables[0].Rows[0]["AssistMan"].ToString();
				model.PlanSource=ds.Tables[0].Rows[0]["PlanSource"].ToString();
				model.ImportantPlan=ds.Tables[0].Rows[0]["ImportantPlan"].ToString();
				model.ImportantPlanTitlen=ds.Tables[0].Rows[0]["ImportantPlanTitlen"].ToString();
				model.ImportantPlanTitlenId=ds.Tables[0].Rows[0]["ImportantPlanTitlenId"].ToString();
				model.PlanCoding=ds.Tables[0].Rows[0]["PlanCoding"].ToString();
				model.PayDepCode=ds.Tables[0].Rows[0]["PayDepCode"].ToString();
				if(ds.Tables[0].Rows[0]["Rate"].ToString()!="")
				{
					model.Rate=decimal.Parse(ds.Tables[0].Rows[0]["Rate"].ToString());
				}
				model.DutyUser=ds.Tables[0].Rows[0]["DutyUser"].ToString();
				model.EvaluationUser=ds.Tables[0].Rows[0]["EvaluationUser"].ToString();
				model.ThisDutyUser=ds.Tables[0].Rows[0]["ThisDutyUser"].ToString();
				model.ThisEvaluationUser=ds.Tables[0].Rows[0]["ThisEvaluationUser"].ToString();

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
			// strWhere is placed after WHERE as raw SQL text. It must be a complete condition with
			// any string literals already quoted, such as AdjustmentID='A1'.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select AdjustmentDetailID,AdjustmentID,PlanID,PlanName,PlanType,PlanTypeName,PlanYear,PlanMonth,PlanDetailID,PlanStartTime,ThisPlanStartTime,PlanEndTime,ThisPlanEndTime,PlanCost,PlanNode,Target,Sort,IsComplete,IsClose,ThisPlanCost,PlanAdjustValue,ChangeType,ChangeReson,ThisChangePlanContent,ThisChangePlanExplain,ThisIsConnectBudget,ThisConnectBudgetWay,ThisConnectBudgetProject,ThisChangeTarget,ThisChangePlanCost,ThisChangePlanNode,GetCost,PlanAssigned,RelationPlan,IsADD,InputTime,PlanExplain,PlanContent,Point,PlanRemark,AssistMan,PlanSource,ImportantPlan,ImportantPlanTitlen,ImportantPlanTitlenId,PlanCoding,PayDepCode,Rate,DutyUser,EvaluationUser,ThisDutyUser,ThisEvaluationUser ");
			strSql.Append(" FROM Tb_Plan_AdjustmentDetail ");
			// Because of Trim(), an empty or whitespace-only filter adds no WHERE clause and the
			// query returns every row. A null strWhere throws NullReferenceException at this line.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Query runs the text as built. With strWhere AdjustmentID='A1' it reads "... FROM
			// Tb_Plan_AdjustmentDetail  where AdjustmentID='A1'", and the columns come back under
			// the names in the list above.
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or below drops the TOP clause entirely, so the query returns all matching
			// rows rather than none.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			// The leading space keeps the column list apart from "top N"; without it, Top=10 would
			// produce "top 10AdjustmentDetailID". The list must match the one in the other GetList
			// overload.
			strSql.Append(" AdjustmentDetailID,AdjustmentID,PlanID,PlanName,PlanType,PlanTypeName,PlanYear,PlanMonth,PlanDetailID,PlanStartTime,ThisPlanStartTime,PlanEndTime,ThisPlanEndTime,PlanCost,PlanNode,Target,Sort,IsComplete,IsClose,ThisPlanCost,PlanAdjustValue,ChangeType,ChangeReson,ThisChangePlanContent,ThisChangePlanExplain,ThisIsConnectBudget,ThisConnectBudgetWay,ThisConnectBudgetProject,ThisChangeTarget,ThisChangePlanCost,ThisChangePlanNode,GetCost,PlanAssigned,RelationPlan,IsADD,InputTime,PlanExplain,PlanContent,Point,PlanRemark,AssistMan,PlanSource,ImportantPlan,ImportantPlanTitlen,ImportantPlanTitlenId,PlanCoding,PayDepCode,Rate,DutyUser,EvaluationUser,ThisDutyUser,ThisEvaluationUser ");
			strSql.Append(" FROM Tb_Plan_AdjustmentDetail ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is appended in every case, so filedOrder must be a valid sort expression.
			// With Top=10, an empty strWhere and filedOrder "Sort asc", the text is "select  top
			// 10 AdjustmentDetailID,... FROM Tb_Plan_AdjustmentDetail  order by Sort asc".
			strSql.Append(" order by " + filedOrder);
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex,int PageSize,string SortField,int Sort)
		{
			// @PageCount and @Counts use the long constructor so that their direction is Output;
			// the other seven parameters stay inputs, and their values are set by index below.
			SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
                    new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)			};
			// @FldName receives "*", so the column choice is made by the paging procedure's field
			// list rather than by a column list here.
			parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// The whole SELECT is passed as text, with the caller's condition joined after WHERE
			// 1=1, so StrCondition must be empty or start with AND. For example, " and
			// AdjustmentID='A1'" gives "SELECT * FROM Tb_Plan_AdjustmentDetail WHERE 1=1  and
			// AdjustmentID='A1'". A null StrCondition adds nothing, because string concatenation
			// treats null as empty.
			parameters[5].Value = "SELECT * FROM Tb_Plan_AdjustmentDetail WHERE 1=1 "+StrCondition;
			// @Id is given the key column's name, AdjustmentDetailID, as text, not a key value.
			parameters[6].Value = "AdjustmentDetailID";

			string SQLString="Proc_System_TurnPage";
			DataSet Ds;
			// "RetDataSet" names the returned DataSet. The page rows come back in it, while the
			// totals come back only through the two output parameters.
			Ds=ELBELIA.DBUtility.DbHelperSQL.RunProcedure(SQLString,parameters,"RetDataSet");
			// The output values are read only after RunProcedure has run the command, since
			// execution is what fills them. Convert.ToInt32 turns a null Value into 0.
			PageCount=Convert.ToInt32(parameters[7].Value);
			Counts=Convert.ToInt32(parameters[8].Value);
			return Ds;
		}

		#endregion  BasicMethod
    }
}
