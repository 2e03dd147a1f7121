/*
 * Reads and writes rows of the Tb_Pm_Blacklist table. Single-row work (existence check, insert,
 * update, delete, load by BlacklistId) goes through named stored procedures via DbHelperSQL. The
 * list methods either build SELECT text from caller-supplied WHERE and ORDER BY fragments or pass
 * a SELECT to the shared paging procedure. The constructor sets DbHelperSQL's connection string,
 * so an instance must be created before these calls reach the private database.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

using ELBELIA.DBUtility;
using ELBELIA.Model;

namespace ELBELIA.DAL.Pm
{
	 	//Tb_Pm_Blacklist
		
    /// <summary>
	/// 数据访问类:Tb_Pm_Blacklist
	/// </summary>
    public class Dal_Tb_Pm_Blacklist 
	{
     
        /// <summary>
        /// The connection string is assigned through the DbHelperSQL type, not this instance, so it
        /// stays in effect for later DbHelperSQL calls anywhere until something assigns it again.
        /// </summary>
        public Dal_Tb_Pm_Blacklist()
		{
            DbHelperSQL.ConnectionString = DBUtility.PubConstant.PrivateConnectionString;
		}
		
		#region 存在判断
		/// <summary>
        /// 是否存在该记录
        /// </summary>
		public bool Exists(string BlacklistId)
		{
			int rowsAffected = 0;
			
			SqlParameter[] parameters ={
			           new SqlParameter("@BlacklistId", SqlDbType.NVarChar,50)};
			parameters[0].Value = BlacklistId;
			
			string funName="Proc_Tb_Pm_Blacklist_Exists";
			// Only a result of exactly 1 from RunProcedure counts as found; 0 or any other value,
			// including 2, yields false, and the rows-affected output is ignored.
			int result=DbHelperSQL.RunProcedure(funName,parameters,out rowsAffected);
			if (result==1)
			{
				return true;
			}
			else
			{
				return false;
			}
			
		}
		#endregion
  		
		#region 增加一条数据
		public void Add(ELBELIA.Model.Pm.Tb_Pm_Blacklist model)
		{
			int rowsAffected = 0;
			
			// The array indexes used below must stay matched to this order; Update repeats the
			// same seven-parameter layout.
			SqlParameter[] parameters ={
			           new SqlParameter("@BlacklistId", SqlDbType.NVarChar,50),
		               new SqlParameter("@BlacklistTime", SqlDbType.DateTime),
		               new SqlParameter("@Cause", SqlDbType.NVarChar,500),
		               new SqlParameter("@AddName", SqlDbType.VarChar,20),
		               new SqlParameter("@IsRemove", SqlDbType.Int,4),
		               new SqlParameter("@RemoveCause", SqlDbType.NVarChar,500),
		               new SqlParameter("@PersonId", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.BlacklistId;
			parameters[1].Value = model.BlacklistTime;
			parameters[2].Value = model.Cause;
			parameters[3].Value = model.AddName;
			parameters[4].Value = model.IsRemove;
			parameters[5].Value = model.RemoveCause;
			parameters[6].Value = model.PersonId;
			
			string funName="Proc_Tb_Pm_Blacklist_ADD";
			// The rows-affected count is dropped, so the caller cannot tell from this method how
			// many rows were written.
			DbHelperSQL.RunProcedure(funName,parameters,out rowsAffected);
		}
		#endregion
		
		#region 更新一条数据
		public void Update(ELBELIA.Model.Pm.Tb_Pm_Blacklist model)
		{
			int rowsAffected = 0;
			SqlParameter[] parameters ={
			           new SqlParameter("@BlacklistId", SqlDbType.NVarChar,50),
		               new SqlParameter("@BlacklistTime", SqlDbType.DateTime),
		               new SqlParameter("@Cause", SqlDbType.NVarChar,500),
		               new SqlParameter("@AddName", SqlDbType.VarChar,20),
		               new SqlParameter("@IsRemove", SqlDbType.Int,4),
		               new SqlParameter("@RemoveCause", SqlDbType.NVarChar,500),
		               new SqlParameter("@PersonId", SqlDbType.NVarChar,50)};
			parameters[0].Value = model.BlacklistId;
			parameters[1].Value = model.BlacklistTime;
			parameters[2].Value = model.Cause;
			parameters[3].Value = model.AddName;
			parameters[4].Value = model.IsRemove;
			parameters[5].Value = model.RemoveCause;
			parameters[6].Value = model.PersonId;
			
			string funName="Proc_Tb_Pm_Blacklist_Update";
			DbHelperSQL.RunProcedure(funName,parameters,out rowsAffected);
		}
		#endregion
		
		#region 删除一条数据
		public void Delete(string BlacklistId)
		{
			int rowsAffected = 0;    
			SqlParameter[] parameters ={
			           new SqlParameter("@BlacklistId", SqlDbType.NVarChar,50)};
			parameters[0].Value = BlacklistId;
			
			string funName="Proc_Tb_Pm_Blacklist_Delete";
			DbHelperSQL.RunProcedure(funName,parameters,out rowsAffected);
		}
		#endregion
		
		#region 得到一个对象实体
		public ELBELIA.Model.Pm.Tb_Pm_Blacklist GetModel(string BlacklistId)
		{
			SqlParameter[] parameters ={
			           new SqlParameter("@BlacklistId", SqlDbType.NVarChar,50)};
			parameters[0].Value = BlacklistId;
			
			// The model is created up front but returned only when a row comes back; otherwise the
			// caller gets null and must check for it.
			ELBELIA.Model.Pm.Tb_Pm_Blacklist model=new ELBELIA.Model.Pm.Tb_Pm_Blacklist();
			
		    string funName="Proc_Tb_Pm_Blacklist_GetModel";
			DataSet ds=DbHelperSQL.RunProcedure(funName,parameters,"ds");
			// Only the first returned row is read; any further rows are ignored.
			if (ds.Tables[0].Rows.Count > 0)
			{   
		        model.BlacklistId=ds.Tables[0].Rows[0]["BlacklistId"].ToString();
		        // A database NULL becomes an empty string through ToString, so this test leaves
		        // BlacklistTime at the model's default instead of passing it to
		        // Convert.ToDateTime; IsRemove is guarded the same way.
		        if(ds.Tables[0].Rows[0]["BlacklistTime"].ToString()!="")
                {
                        model.BlacklistTime=Convert.ToDateTime(ds.Tables[0].Rows[0]["BlacklistTime"].ToString());
                }
		        model.Cause=ds.Tables[0].Rows[0]["Cause"].ToString();
		        model.AddName=ds.Tables[0].Rows[0]["AddName"].ToString();
		        if(ds.Tables[0].Rows[0]["IsRemove"].ToString()!="")
                {
                        model.IsRemove=Convert.ToInt32(ds.Tables[0].Rows[0]["IsRemove"].ToString());
                }
		        model.RemoveCause=ds.Tables[0].Rows[0]["RemoveCause"].ToString();
		        model.PersonId=ds.Tables[0].Rows[0]["PersonId"].ToString();

				return model;
			}
			else
			{
				return null;
			}
		}
        #endregion
        #region 获得列表DataSet
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select BlacklistId,BlacklistTime,Cause,AddName,IsRemove,RemoveCause,PersonId ");
            strSql.Append(" FROM Tb_Pm_Blacklist ");
			// An empty or whitespace-only filter returns the whole table, and a null strWhere
			// throws on Trim; the text follows "where" as-is, so it must be a full condition
			// without the keyword.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return  DbHelperSQL.Query(strSql.ToString());
        }
		 		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less leaves out TOP and returns every matching row; for example
            // Top=10, strWhere="IsRemove=0", filedOrder="BlacklistTime desc" gives "select  top 10
            // BlacklistId,... FROM Tb_Pm_Blacklist  where IsRemove=0 order by BlacklistTime desc".
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" BlacklistId,BlacklistTime,Cause,AddName,IsRemove,RemoveCause,PersonId ");
            strSql.Append(" FROM Tb_Pm_Blacklist ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order clause is always added, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
        }
       
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            
     
            SqlParameter[] parameters ={
			           new SqlParameter("@FldName", SqlDbType.VarChar,255),
			new SqlParameter("@PageSize", SqlDbType.Int),
			new SqlParameter("@PageIndex", SqlDbType.Int),
			new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
			new SqlParameter("@Sort",SqlDbType.Int),
			new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
			new SqlParameter("@Id", SqlDbType.VarChar,50),
			new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,"",DataRowVersion.Default,null),
			new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,"",DataRowVersion.Default,null)};
			
            // The paging procedure gets the column list "*", page size and index, sort field and
            // direction flag, the inner query, and "BlacklistId" as the key column.
            parameters[0].Value = "*";
			parameters[1].Value =PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value =Sort;
			// The inner query already ends in WHERE 1=1, so StrCondition is appended directly and
			// should be empty or start with a connector such as " and IsRemove=0".
			parameters[5].Value =@"SELECT * FROM Tb_Pm_Blacklist WHERE 1=1 "+StrCondition;
			parameters[6].Value = "BlacklistId";

            string funName = "Proc_System_TurnPage";
            DataSet ds;
            ds = DbHelperSQL.RunProcedure(funName, parameters, "RetDataSet");
            // The output parameters are read only after RunProcedure returns, giving the total
            // page count and total row count alongside the page of rows.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
        #endregion
  	}
}
