/*
 * Read-only queries over Tb_CM_Plan. Both GetList overloads select 16 plan columns and append the
 * caller's where fragment when it is not blank. Each call runs on a new DbHelperSQLP built with
 * PubConstant.PrivateConnectionString instead of setting a shared connection string.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DAL;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Cost
{
	/// <summary>
	/// 数据访问类:Tb_CM_Plan
	/// </summary>
	public class Dal_Tb_CM_Plan
	{
		public Dal_Tb_CM_Plan()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select PlanId,PlanNo,CommId,DepCode,PlanPerson,PlanMonth,StartPerson,StartTime,AgreeMoney,DeclareMoney,PayMoney,Statue,IsDelete,Remark,ParentPlanIds,IsFinal ");
			strSql.Append(" FROM Tb_CM_Plan ");
			// strWhere must not be null because Trim is called on it; a blank value returns every
			// plan row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// Top of 0 or less adds no limit, and the order by clause is always added, so
			// filedOrder must name at least one column.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" PlanId,PlanNo,CommId,DepCode,PlanPerson,PlanMonth,StartPerson,StartTime,AgreeMoney,DeclareMoney,PayMoney,Statue,IsDelete,Remark,ParentPlanIds,IsFinal ");
			strSql.Append(" FROM Tb_CM_Plan ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
