/*
 * Deletes Tb_Eq_Rank rows by RankId and reads the table as DataSets. Each call opens a new
 * DbHelperSQLP on PubConstant.PrivateConnectionString instead of using the static helper.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model;

namespace ELBELIA.DAL.Eq
{
	/// <summary>
	/// 数据访问类:Tb_Eq_Rank
	/// </summary>
	public class Dal_Tb_Eq_Rank
	{
		public Dal_Tb_Eq_Rank()
		{}
		#region  BasicMethod

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string RankId)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@RankId", SqlDbType.VarChar,50)			};
			parameters[0].Value = RankId;
			// RankId travels as a parameter, so it needs no quoting, and every row with that
			// RankId is removed.
			new DbHelperSQLP(PubConstant.PrivateConnectionString).ExecuteSql("delete from Tb_Eq_Rank where RankId=@RankId",parameters);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * ");
			strSql.Append(" FROM Tb_Eq_Rank ");
			// An empty or whitespace-only strWhere lists the whole table, other text is used as
			// the raw predicate, and null throws from Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * ");
			strSql.Append(" FROM Tb_Eq_Rank ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after "order by", so it must be given.
			strSql.Append(" order by " + filedOrder);
			return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
