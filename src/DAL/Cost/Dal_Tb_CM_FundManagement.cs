/*
 * Maps the Tb_CM_FundManagement table, keyed by FundId, to and from the Tb_CM_FundManagement
 * model. The constructor writes the private connection string into the static DbHelperSQL setting,
 * which every later call uses and which is shared with other DbHelperSQL users. Key-based reads
 * and writes go through named stored procedures, and the two unpaged lists run SELECT text built
 * from caller strings. Paging is delegated to Proc_System_TurnPage, which reports page and row
 * counts through output parameters. The total, already and surplus amounts are passed as given;
 * this class does not derive one from the others.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Cost
{
	/// <summary>
	/// 数据访问类:Tb_CM_FundManagement
	/// </summary>
	public class Dal_Tb_CM_FundManagement
	{
		public Dal_Tb_CM_FundManagement()
		{
			// This is static state, so it affects all DbHelperSQL callers until it is reassigned.
			DbHelperSQL.ConnectionString=PubConstant.PrivateConnectionString;
		}

		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FundId)
		{
            int Result;
            #region ProcedureParameters
            SqlParameter[] parameters = {					
					new SqlParameter("@FundId", SqlDbType.VarChar,50)				};
            parameters[0].Value = FundId;
            #endregion
            string ProcedureName="Proc_Tb_CM_FundManagement_Exists";
            // Only a return value of exactly 1 means the FundId exists; any other value gives
            // false.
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
		public void Add(ELBELIA.Model.Cost.Tb_CM_FundManagement model)
		{
            int Result;
            #region ProcedureParameters
            // Index order must match this declaration order; a new column needs a declaration here
            // and a matching assignment below.
            SqlParameter[] parameters = {					
					new SqlParameter("@FundId", SqlDbType.VarChar,36),			
                    new SqlParameter("@BorrowId", SqlDbType.VarChar,36),			
                    new SqlParameter("@PayId", SqlDbType.VarChar,36),			
                    new SqlParameter("@DocumentType", SqlDbType.VarChar,50),			
                    new SqlParameter("@DocumentNumber", SqlDbType.VarChar,20),			
                    new SqlParameter("@ApprovalTime", SqlDbType.DateTime),			
                    new SqlParameter("@TotalMoney", SqlDbType.Decimal,9),			
                    new SqlParameter("@AlreadyMoney", SqlDbType.Decimal,9),			
                    new SqlParameter("@SurplusMoney", SqlDbType.Decimal,9)			};
            parameters[0].Value = model.FundId;
            parameters[1].Value = model.BorrowId;
            parameters[2].Value = model.PayId;
            parameters[3].Value = model.DocumentType;
            parameters[4].Value = model.DocumentNumber;
            // ApprovalTime is sent as the model holds it; this method does no null or default
            // check.
            parameters[5].Value = model.ApprovalTime;
            parameters[6].Value = model.TotalMoney;
            parameters[7].Value = model.AlreadyMoney;
            parameters[8].Value = model.SurplusMoney;

            #endregion
            string ProcedureName="Proc_Tb_CM_FundManagement_ADD";
            // The result is discarded, so the caller gets no confirmation that the insert took
            // effect.
            DbHelperSQL.RunProcedure(ProcedureName, parameters, out Result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cost.Tb_CM_FundManagement model)
		{
            int Result;
            #region ProcedureParameters
            // Uses the same nine parameters as Add; keep the two arrays in step.
            SqlParameter[] parameters = {					
					new SqlParameter("@FundId", SqlDbType.VarChar,36),			
                    new SqlParameter("@BorrowId", SqlDbType.VarChar,36),			
                    new SqlParameter("@PayId", SqlDbType.VarChar,36),			
                    new SqlParameter("@DocumentType", SqlDbType.VarChar,50),			
                    new SqlParameter("@DocumentNumber", SqlDbType.VarChar,20),			
                    new SqlParameter("@ApprovalTime", SqlDbType.DateTime),			
                    new SqlParameter("@TotalMoney", SqlDbType.Decimal,9),			
                    new SqlParameter("@AlreadyMoney", SqlDbType.Decimal,9),			
                    new SqlParameter("@SurplusMoney", SqlDbType.Decimal,9)			};
            parameters[0].Value = model.FundId;
            parameters[1].Value = model.BorrowId;
            parameters[2].Value = model.PayId;
            parameters[3].Value = model.DocumentType;
            parameters[4].Value = model.DocumentNumber;
            parameters[5].Value = model.ApprovalTime;
            parameters[6].Value = model.TotalMoney;
            parameters[7].Value = model.AlreadyMoney;
            parameters[8].Value = model.SurplusMoney;

            #endregion
            string ProcedureName="Proc_Tb_CM_FundManagement_Update";
            // Every model field is sent, so defaults on a partly filled model are passed as
            // values.
            DbHelperSQL.RunProcedure(ProcedureName, parameters, out Result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string FundId)
		{
            int Result;
            #region ProcedureParameters
            SqlParameter[] parameters = {					
					new SqlParameter("@FundId", SqlDbType.VarChar,50)			};
            parameters[0].Value = FundId;

            #endregion
            string ProcedureName="Proc_Tb_CM_FundManagement_Delete";
            // No affected-row count comes back to the caller.
            DbHelperSQL.RunProcedure(ProcedureName, parameters, out Result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cost.Tb_CM_FundManagement GetModel(string FundId)
		{
            #region ProcedureParameters
            SqlParameter[] parameters = {					
					new SqlParameter("@FundId", SqlDbType.VarChar,50)			};
            parameters[0].Value = FundId;

            #endregion
			
			// The model is returned only when a row is found; otherwise the method returns null.
			ELBELIA.Model.Cost.Tb_CM_FundManagement model=new ELBELIA.Model.Cost.Tb_CM_FundManagement();
            string ProcedureName="Proc_Tb_CM_FundManagement_GetModel";
            DataSet ds = DbHelperSQL.RunProcedure(ProcedureName, parameters, "ds");
            // Only the first row of Tables[0] is mapped.
            if (ds.Tables[0].Rows.Count > 0)
			{
                model.FundId = ds.Tables[0].Rows[0]["FundId"].ToString();
                model.BorrowId = ds.Tables[0].Rows[0]["BorrowId"].ToString();
                model.PayId = ds.Tables[0].Rows[0]["PayId"].ToString();
                model.DocumentType = ds.Tables[0].Rows[0]["DocumentType"].ToString();
                model.DocumentNumber = ds.Tables[0].Rows[0]["DocumentNumber"].ToString();
                // ApprovalTime and the money columns are parsed only when non-empty, so a database
                // NULL (which gives "") leaves the model's default in place. For example, "250.50"
                // in TotalMoney becomes 250.50m.
                if (ds.Tables[0].Rows[0]["ApprovalTime"].ToString() != "")
                {
                    model.ApprovalTime = DateTime.Parse(ds.Tables[0].Rows[0]["ApprovalTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalMoney"].ToString() != "")
                {
                    model.TotalMoney = decimal.Parse(ds.Tables[0].Rows[0]["TotalMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["AlreadyMoney"].ToString() != "")
                {
                    model.AlreadyMoney = decimal.Parse(ds.Tables[0].Rows[0]["AlreadyMoney"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SurplusMoney"].ToString() != "")
                {
                    model.SurplusMoney = decimal.Parse(ds.Tables[0].Rows[0]["SurplusMoney"].ToString());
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
            // strWhere is appended verbatim after " where " and must not be null, because Trim is
            // called on it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select FundId,BorrowId,PayId,DocumentType,DocumentNumber,ApprovalTime,TotalMoney,AlreadyMoney,SurplusMoney ");
            strSql.Append(" FROM Tb_CM_FundManagement ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Runs on the static connection set in the constructor.
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			// A Top of 0 or less leaves out TOP; Top = 5 gives "select  top 5 FundId,...".
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" FundId,BorrowId,PayId,DocumentType,DocumentNumber,ApprovalTime,TotalMoney,AlreadyMoney,SurplusMoney ");
			strSql.Append(" FROM Tb_CM_FundManagement ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended, so it must name a sort column, such as "ApprovalTime
			// desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}


        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            #region ProcedureParameters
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
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition follows "WHERE 1=1 ", so it should be empty or start with AND, such as
            // " AND DocumentType='X'".
            parameters[5].Value = "SELECT * FROM Tb_CM_FundManagement WHERE 1=1 " + StrCondition;
            // This passes the key column's name, "FundId", to the paging procedure.
            parameters[6].Value = "FundId";

            // The output direction lets the procedure fill the page and row counts that are read
            // after the call.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;

            #endregion
            string ProcedureName = "Proc_System_TurnPage";
            DataSet dtReturn = DbHelperSQL.RunProcedure(ProcedureName, parameters, "RetDataSet");
            // These values must be read after RunProcedure, once the procedure has set the
            // outputs.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return dtReturn;
        }		

		#endregion  BasicMethod
	}
}
