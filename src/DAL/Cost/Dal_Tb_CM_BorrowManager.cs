/*
 * Reads and writes rows of the Tb_CM_BorrowManager table through the static DbHelperSQL helper.
 * Single-record work (existence check, insert, update, delete, fetch by ID) calls stored
 * procedures named Proc_Tb_CM_BorrowManager_*. The list methods either build SELECT text from
 * caller-supplied fragments or call the shared paging procedure Proc_System_TurnPage. Add and
 * Update fill the same 30 parameters in the same order from the model, and GetModel maps one
 * returned row back onto a new model. Constructing an instance is what points DbHelperSQL at the
 * connection string, so callers create one before calling any method.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Cost
{
	/// <summary>
	/// 数据访问类:Tb_CM_BorrowManager
	/// </summary>
	public class Dal_Tb_CM_BorrowManager
	{
		public Dal_Tb_CM_BorrowManager()
		{
            // ConnectionString is set on the DbHelperSQL type, not on this instance, so it changes
            // the connection used by every caller of the helper in the process until someone
            // assigns it again.
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
        }

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			int result=0;
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.VarChar,50)			};
			parameters[0].Value = ID;
			string strSql = "Proc_Tb_CM_BorrowManager_Exists";
            // result is both the out argument and the assignment target. The out value is written
            // during the call and then replaced by the method's return value, so only the return
            // value decides the outcome.
            result=DbHelperSQL.RunProcedure(strSql, parameters, out result);
			// Only a result of exactly 1 counts as existing. A result of 0, 2 or any other value
			// gives false.
			if(result == 1)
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
		public void Add(ELBELIA.Model.Cost.Tb_CM_BorrowManager model)
		{
			int result=0;
			// Each position in this array is filled by index below, so the declaration order and
			// the index assignments must stay in step. A new column needs an entry here, a
			// matching index line, and the same two changes in Update.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.VarChar,36),
					new SqlParameter("@BorrowNum", SqlDbType.VarChar,18),
					new SqlParameter("@CommId", SqlDbType.NVarChar,20),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,36),
					new SqlParameter("@BorrowMan", SqlDbType.VarChar,36),
					new SqlParameter("@BorrowType", SqlDbType.VarChar,36),
					new SqlParameter("@BorrowTheme", SqlDbType.NVarChar,300),
					new SqlParameter("@BorrowPurpose", SqlDbType.NVarChar,300),
					new SqlParameter("@BorrowMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BorrowMoneyBig", SqlDbType.NVarChar,100),
					new SqlParameter("@Remark", SqlDbType.NVarChar,300),
					new SqlParameter("@State", SqlDbType.NVarChar,10),
					new SqlParameter("@TransactionMan", SqlDbType.VarChar,36),
					new SqlParameter("@TransactionTime", SqlDbType.DateTime),
					new SqlParameter("@SponsorMan", SqlDbType.VarChar,36),
					new SqlParameter("@SponsorTime", SqlDbType.DateTime),
					new SqlParameter("@TransactionIs", SqlDbType.NVarChar,10),
					new SqlParameter("@PayType", SqlDbType.NVarChar,20),
					new SqlParameter("@RefundIs", SqlDbType.NVarChar,10),
					new SqlParameter("@RefundTime", SqlDbType.DateTime),
					new SqlParameter("@BankName", SqlDbType.NVarChar,40),
					new SqlParameter("@Account", SqlDbType.NVarChar,30),
					new SqlParameter("@AccountNum", SqlDbType.NVarChar,40),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@Accessory", SqlDbType.NVarChar,1000),
					new SqlParameter("@RefundType", SqlDbType.NVarChar,20),
					new SqlParameter("@AccessoryHtml", SqlDbType.NVarChar,2000),
					new SqlParameter("@FilesHtml", SqlDbType.NVarChar,2000),
					new SqlParameter("@Payee", SqlDbType.NVarChar,50),
					new SqlParameter("@ExpectedRepaymentTime", SqlDbType.DateTime)};
			// The values are passed as the model holds them. If a string property is null rather
			// than DBNull, ADO.NET sends no value for that parameter, so the procedure's own
			// default applies or the call fails.
			parameters[0].Value = model.ID;
			parameters[1].Value = model.BorrowNum;
			parameters[2].Value = model.CommId;
			parameters[3].Value = model.DepCode;
			parameters[4].Value = model.BorrowMan;
			parameters[5].Value = model.BorrowType;
			parameters[6].Value = model.BorrowTheme;
			parameters[7].Value = model.BorrowPurpose;
			parameters[8].Value = model.BorrowMoney;
			parameters[9].Value = model.BorrowMoneyBig;
			parameters[10].Value = model.Remark;
			parameters[11].Value = model.State;
			parameters[12].Value = model.TransactionMan;
			parameters[13].Value = model.TransactionTime;
			parameters[14].Value = model.SponsorMan;
			parameters[15].Value = model.SponsorTime;
			parameters[16].Value = model.TransactionIs;
			parameters[17].Value = model.PayType;
			parameters[18].Value = model.RefundIs;
			parameters[19].Value = model.RefundTime;
			parameters[20].Value = model.BankName;
			parameters[21].Value = model.Account;
			parameters[22].Value = model.AccountNum;
			parameters[23].Value = model.IsDelete;
			parameters[24].Value = model.Accessory;
			parameters[25].Value = model.RefundType;
			parameters[26].Value = model.AccessoryHtml;
			parameters[27].Value = model.FilesHtml;
			parameters[28].Value = model.Payee;
			parameters[29].Value = model.ExpectedRepaymentTime;

			string strSql ="Proc_Tb_CM_BorrowManager_ADD";
            // The out value is not read afterwards, so Add gives its caller no count of inserted
            // rows.
            DbHelperSQL.RunProcedure(strSql, parameters, out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_BorrowManager model)
		{
			int result=0;
			// The list is identical to the one in Add, including sizes and order. ID is sent
			// together with every other column, and the procedure itself decides which row it
			// changes.
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.VarChar,36),
					new SqlParameter("@BorrowNum", SqlDbType.VarChar,18),
					new SqlParameter("@CommId", SqlDbType.NVarChar,20),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,36),
					new SqlParameter("@BorrowMan", SqlDbType.VarChar,36),
					new SqlParameter("@BorrowType", SqlDbType.VarChar,36),
					new SqlParameter("@BorrowTheme", SqlDbType.NVarChar,300),
					new SqlParameter("@BorrowPurpose", SqlDbType.NVarChar,300),
					new SqlParameter("@BorrowMoney", SqlDbType.Decimal,9),
					new SqlParameter("@BorrowMoneyBig", SqlDbType.NVarChar,100),
					new SqlParameter("@Remark", SqlDbType.NVarChar,300),
					new SqlParameter("@State", SqlDbType.NVarChar,10),
					new SqlParameter("@TransactionMan", SqlDbType.VarChar,36),
					new SqlParameter("@TransactionTime", SqlDbType.DateTime),
					new SqlParameter("@SponsorMan", SqlDbType.VarChar,36),
					new SqlParameter("@SponsorTime", SqlDbType.DateTime),
					new SqlParameter("@TransactionIs", SqlDbType.NVarChar,10),
					new SqlParameter("@PayType", SqlDbType.NVarChar,20),
					new SqlParameter("@RefundIs", SqlDbType.NVarChar,10),
					new SqlParameter("@RefundTime", SqlDbType.DateTime),
					new SqlParameter("@BankName", SqlDbType.NVarChar,40),
					new SqlParameter("@Account", SqlDbType.NVarChar,30),
					new SqlParameter("@AccountNum", SqlDbType.NVarChar,40),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@Accessory", SqlDbType.NVarChar,1000),
					new SqlParameter("@RefundType", SqlDbType.NVarChar,20),
					new SqlParameter("@AccessoryHtml", SqlDbType.NVarChar,2000),
					new SqlParameter("@FilesHtml", SqlDbType.NVarChar,2000),
					new SqlParameter("@Payee", SqlDbType.NVarChar,50),
					new SqlParameter("@ExpectedRepaymentTime", SqlDbType.DateTime)};
			parameters[0].Value = model.ID;
			parameters[1].Value = model.BorrowNum;
			parameters[2].Value = model.CommId;
			parameters[3].Value = model.DepCode;
			parameters[4].Value = model.BorrowMan;
			parameters[5].Value = model.BorrowType;
			parameters[6].Value = model.BorrowTheme;
			parameters[7].Value = model.BorrowPurpose;
			parameters[8].Value = model.BorrowMoney;
			parameters[9].Value = model.BorrowMoneyBig;
			parameters[10].Value = model.Remark;
			parameters[11].Value = model.State;
			parameters[12].Value = model.TransactionMan;
			parameters[13].Value = model.TransactionTime;
			parameters[14].Value = model.SponsorMan;
			parameters[15].Value = model.SponsorTime;
			parameters[16].Value = model.TransactionIs;
			parameters[17].Value = model.PayType;
			parameters[18].Value = model.RefundIs;
			parameters[19].Value = model.RefundTime;
			parameters[20].Value = model.BankName;
			parameters[21].Value = model.Account;
			parameters[22].Value = model.AccountNum;
			parameters[23].Value = model.IsDelete;
			parameters[24].Value = model.Accessory;
			parameters[25].Value = model.RefundType;
			parameters[26].Value = model.AccessoryHtml;
			parameters[27].Value = model.FilesHtml;
			parameters[28].Value = model.Payee;
			parameters[29].Value = model.ExpectedRepaymentTime;
			string strSql ="Proc_Tb_CM_BorrowManager_Update";
            // As in Add, the out value is discarded, so a call that matches no row returns
            // normally.
            DbHelperSQL.RunProcedure(strSql, parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ID)
		{
			int result=0;
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.VarChar,50)			};
			// Delete takes only the ID. Whether the procedure removes the row or only marks it is
			// decided inside the procedure.
			parameters[0].Value = ID;

			string strSql ="Proc_Tb_CM_BorrowManager_Delete";
            DbHelperSQL.RunProcedure(strSql, parameters, out result);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_BorrowManager GetModel(string ID)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.VarChar,50)			};
			parameters[0].Value = ID;

			ELBELIA.Model.Cost.Tb_CM_BorrowManager model=new ELBELIA.Model.Cost.Tb_CM_BorrowManager();
			string strSql="Proc_Tb_CM_BorrowManager_GetModel";
            // The name "ds" is passed to the helper as the table name. Only Tables[0] and its
            // first row are read below, and any further rows are ignored.
            DataSet ds=DbHelperSQL.RunProcedure(strSql,parameters,"ds");
			// When no row comes back the method returns null instead of an empty model, so callers
			// must check for null before using the result.
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// DBNull.ToString() returns an empty string, so NULL text columns come back as ""
				// rather than null.
				model.ID=ds.Tables[0].Rows[0]["ID"].ToString();
				model.BorrowNum=ds.Tables[0].Rows[0]["BorrowNum"].ToString();
				model.CommId=ds.Tables[0].Rows[0]["CommId"].ToString();
				model.DepCode=ds.Tables[0].Rows[0]["DepCode"].ToString();
				model.BorrowMan=ds.Tables[0].Rows[0]["BorrowMan"].ToString();
				model.BorrowType=ds.Tables[0].Rows[0]["BorrowType"].ToString();
				model.BorrowTheme=ds.Tables[0].Rows[0]["BorrowTheme"].ToString();
				model.BorrowPurpose=ds.Tables[0].Rows[0]["BorrowPurpose"].ToString();
				// An empty string is how a NULL column is detected. In that case the assignment is
				// skipped and the model keeps its default value. For example, a NULL BorrowMoney
				// gives "", the test fails, and BorrowMoney is left as it was when the model was
				// constructed.
				if(ds.Tables[0].Rows[0]["BorrowMoney"].ToString()!="")
				{
					model.BorrowMoney=decimal.Parse(ds.Tables[0].Rows[0]["BorrowMoney"].ToString());
				}
				model.BorrowMoneyBig=ds.Tables[0].Rows[0]["BorrowMoneyBig"].ToString();
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				model.State=ds.Tables[0].Rows[0]["State"].ToString();
				model.TransactionMan=ds.Tables[0].Rows[0]["TransactionMan"].ToString();
				if(ds.Tables[0].Rows[0]["TransactionTime"].ToString()!="")
				{
					// Dates are turned into text and parsed back under the current culture, so the
					// round trip relies on both steps using the same culture.
					model.TransactionTime=DateTime.Parse(ds.Tables[0].Rows[0]["TransactionTime"].ToString());
				}
				model.SponsorMan=ds.Tables[0].Rows[0]["SponsorMan"].ToString();
				if(ds.Tables[0].Rows[0]["SponsorTime"].ToString()!="")
				{
					model.SponsorTime=DateTime.Parse(ds.Tables[0].Rows[0]["SponsorTime"].ToString());
				}
				model.TransactionIs=ds.Tables[0].Rows[0]["TransactionIs"].ToString();
				model.PayType=ds.Tables[0].Rows[0]["PayType"].ToString();
				model.RefundIs=ds.Tables[0].Rows[0]["RefundIs"].ToString();
				if(ds.Tables[0].Rows[0]["RefundTime"].ToString()!="")
				{
					model.RefundTime=DateTime.Parse(ds.Tables[0].Rows[0]["RefundTime"].ToString());
				}
				model.BankName=ds.Tables[0].Rows[0]["BankName"].ToString();
				model.Account=ds.Tables[0].Rows[0]["Account"].ToString();
				model.AccountNum=ds.Tables[0].Rows[0]["AccountNum"].ToString();
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					// IsDelete follows the same NULL test before int.Parse, so a NULL flag leaves
					// the model's default in place.
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.Accessory=ds.Tables[0].Rows[0]["Accessory"].ToString();
				model.RefundType=ds.Tables[0].Rows[0]["RefundType"].ToString();
				model.AccessoryHtml=ds.Tables[0].Rows[0]["AccessoryHtml"].ToString();
				model.FilesHtml=ds.Tables[0].Rows[0]["FilesHtml"].ToString();
				model.Payee=ds.Tables[0].Rows[0]["Payee"].ToString();
				if(ds.Tables[0].Rows[0]["ExpectedRepaymentTime"].ToString()!="")
				{
					model.ExpectedRepaymentTime=DateTime.Parse(ds.Tables[0].Rows[0]["ExpectedRepaymentTime"].ToString());
				}
				return model;
			}
			else
			{
				// The null result here is what callers must test for, since a missing row produces
				// no exception.
				return null;
			}
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The column list names the table's 30 columns explicitly and matches the fields that
			// GetModel maps.
			strSql.Append("select ID,BorrowNum,CommId,DepCode,BorrowMan,BorrowType,BorrowTheme,BorrowPurpose,BorrowMoney,BorrowMoneyBig,Remark,State,TransactionMan,TransactionTime,SponsorMan,SponsorTime,TransactionIs,PayType,RefundIs,RefundTime,BankName,Account,AccountNum,IsDelete,Accessory,RefundType,AccessoryHtml,FilesHtml,Payee,ExpectedRepaymentTime ");
			strSql.Append(" FROM Tb_CM_BorrowManager ");
			// strWhere is a condition without the WHERE keyword, and it is appended unchanged. A
			// blank or whitespace-only value returns every row, and a null value throws on Trim.
			// For example, "State='1'" produces "... FROM Tb_CM_BorrowManager  where State='1'".
			if(strWhere.Trim()!="")
			{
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
			// A Top of zero or less leaves out the TOP clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ID,BorrowNum,CommId,DepCode,BorrowMan,BorrowType,BorrowTheme,BorrowPurpose,BorrowMoney,BorrowMoneyBig,Remark,State,TransactionMan,TransactionTime,SponsorMan,SponsorTime,TransactionIs,PayType,RefundIs,RefundTime,BankName,Account,AccountNum,IsDelete,Accessory,RefundType,AccessoryHtml,FilesHtml,Payee,ExpectedRepaymentTime ");
			strSql.Append(" FROM Tb_CM_BorrowManager ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder must hold a valid sort expression. For
			// example, Top=10, strWhere="" and filedOrder="BorrowNum desc" produce "select  top 10
			// ID,... FROM Tb_CM_BorrowManager  order by BorrowNum desc".
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts, string StrCondition,int PageIndex, int PageSize, string SortField, int Sort)
		{
			// The last two parameters are declared as outputs, and the procedure fills them with
			// the page count and the total row count.
			SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)};
			// "*" selects all columns of the inner query built below.
			parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// The caller's condition is appended after "WHERE 1=1 ", so it must be empty or begin
			// with a connective. For example, " AND State='1'" yields "SELECT * FROM
			// Tb_CM_BorrowManager WHERE 1=1  AND State='1'".
			parameters[5].Value = "SELECT * FROM Tb_CM_BorrowManager WHERE 1=1 "+StrCondition;
			// "ID" is passed as @Id, the column name the paging procedure receives alongside the
			// inner query.
			parameters[6].Value = "ID";

			string strSql="Proc_System_TurnPage";
            DataSet ds = DbHelperSQL.RunProcedure(strSql, parameters, "RetDataSet");
			// Output parameter values can only be read after the procedure has run, which is why
			// these reads come after RunProcedure rather than before it.
			PageCount=Convert.ToInt32(parameters[7].Value);
			Counts = Convert.ToInt32(parameters[8].Value);
			return ds;
		}
	}
}
