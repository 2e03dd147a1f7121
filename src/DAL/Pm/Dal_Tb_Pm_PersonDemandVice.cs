/*
 * Reads and writes a staging table of staffing-request lines, one row per ViceID, so a request's
 * position lines can be held before they are generated and then cleared. Single-row work (Exists,
 * Add, Update, Delete, GetModel) goes through stored procedures on the static DbHelperSQL helper.
 * The plain and top-N lists build SQL text, and the paged list goes through a shared paging
 * procedure. All of these depend on the connection string that the constructor places on
 * DbHelperSQL, so an instance must be created before any call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	///编制申请人员缓存表(用户于生成在清空)
	/// </summary>
	public class Dal_Tb_Pm_PersonDemandVice
	{
        /// <summary>
        /// Creating an instance writes the private connection string into DbHelperSQL's static
        /// ConnectionString, which every method below reads. Because the value is set on the type
        /// and not on this object, it remains in effect for later DbHelperSQL calls after the
        /// instance is gone.
        /// </summary>
        public Dal_Tb_Pm_PersonDemandVice()
		{
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}
     
	
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ViceID)
		{
			// RunProcedure fills this out value, but Exists does not read it; the answer comes
			// from RunProcedure's return value.
			int result;
            SqlParameter[] parameters = {
					new SqlParameter("@ViceID", SqlDbType.VarChar,50)};
			parameters[0].Value = ViceID;

            // Returns true only when RunProcedure's return value is exactly 1. Any other value,
            // including 0 or a count above 1, gives false.
            return DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonDemandVice_Exists",parameters,out result) == 1;
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice model)
		{
			// The out value from the procedure is not read, so Add reports nothing back to the
			// caller.
			int result;
            // The procedure binds these 17 parameters by name, but the Value assignments below
            // fill them by array index. Adding, removing or reordering an entry means renumbering
            // every assignment that follows it.
            SqlParameter[] parameters = {
					new SqlParameter("@ViceID", SqlDbType.VarChar,36),
					new SqlParameter("@DemandID", SqlDbType.VarChar,36),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,36),
					new SqlParameter("@RoleCode", SqlDbType.NVarChar,36),
					new SqlParameter("@DepName", SqlDbType.NVarChar,50),
					new SqlParameter("@RoleName", SqlDbType.NVarChar,50),
					new SqlParameter("@PersonNum", SqlDbType.NVarChar,50),
					new SqlParameter("@RealNum", SqlDbType.NVarChar,50),
					new SqlParameter("@LostNum", SqlDbType.NVarChar,50),
					new SqlParameter("@RecruitNumber", SqlDbType.NVarChar,50),
					new SqlParameter("@Duty", SqlDbType.NVarChar,500),
					new SqlParameter("@Qualifications", SqlDbType.NVarChar,500),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@Sort", SqlDbType.NVarChar,50),
					new SqlParameter("@RecruitReason", SqlDbType.NVarChar,60),
					new SqlParameter("@Salary", SqlDbType.Decimal,9),
					new SqlParameter("@ArrivalTime", SqlDbType.DateTime)};
			// Every model property is passed as it is, with no null-to-DBNull conversion here;
			// what a null property becomes is left to DbHelperSQL.
			parameters[0].Value = model.ViceID;
			parameters[1].Value = model.DemandID;
			parameters[2].Value = model.DepCode;
			parameters[3].Value = model.RoleCode;
			parameters[4].Value = model.DepName;
			parameters[5].Value = model.RoleName;
			parameters[6].Value = model.PersonNum;
			parameters[7].Value = model.RealNum;
			parameters[8].Value = model.LostNum;
			parameters[9].Value = model.RecruitNumber;
			parameters[10].Value = model.Duty;
			parameters[11].Value = model.Qualifications;
			parameters[12].Value = model.IsDelete;
			parameters[13].Value = model.Sort;
			parameters[14].Value = model.RecruitReason;
			parameters[15].Value = model.Salary;
			parameters[16].Value = model.ArrivalTime;

            DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonDemandVice_ADD",parameters,out result);			
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice model)
		{
			int result;
            // This list and its index order match Add exactly, so a column change has to be made
            // in both methods and in both procedures.
            SqlParameter[] parameters = {
					new SqlParameter("@ViceID", SqlDbType.VarChar,36),
					new SqlParameter("@DemandID", SqlDbType.VarChar,36),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,36),
					new SqlParameter("@RoleCode", SqlDbType.NVarChar,36),
					new SqlParameter("@DepName", SqlDbType.NVarChar,50),
					new SqlParameter("@RoleName", SqlDbType.NVarChar,50),
					new SqlParameter("@PersonNum", SqlDbType.NVarChar,50),
					new SqlParameter("@RealNum", SqlDbType.NVarChar,50),
					new SqlParameter("@LostNum", SqlDbType.NVarChar,50),
					new SqlParameter("@RecruitNumber", SqlDbType.NVarChar,50),
					new SqlParameter("@Duty", SqlDbType.NVarChar,500),
					new SqlParameter("@Qualifications", SqlDbType.NVarChar,500),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@Sort", SqlDbType.NVarChar,50),
					new SqlParameter("@RecruitReason", SqlDbType.NVarChar,60),
					new SqlParameter("@Salary", SqlDbType.Decimal,9),
					new SqlParameter("@ArrivalTime", SqlDbType.DateTime)};
			parameters[0].Value = model.ViceID;
			parameters[1].Value = model.DemandID;
			parameters[2].Value = model.DepCode;
			parameters[3].Value = model.RoleCode;
			parameters[4].Value = model.DepName;
			parameters[5].Value = model.RoleName;
			parameters[6].Value = model.PersonNum;
			parameters[7].Value = model.RealNum;
			parameters[8].Value = model.LostNum;
			parameters[9].Value = model.RecruitNumber;
			parameters[10].Value = model.Duty;
			parameters[11].Value = model.Qualifications;
			parameters[12].Value = model.IsDelete;
			parameters[13].Value = model.Sort;
			parameters[14].Value = model.RecruitReason;
			parameters[15].Value = model.Salary;
			parameters[16].Value = model.ArrivalTime;

			// Update sends ViceID along with all other columns. Fields the caller left unset on
			// the model are sent too and are not skipped.
			DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonDemandVice_Update",parameters,out result);

		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ViceID)
		{
			
			// As in Add and Update, the out value is not read, so deleting an ID that does not
			// exist gives no signal to the caller.
			int result;
            SqlParameter[] parameters = {
					new SqlParameter("@ViceID", SqlDbType.VarChar,50)};
			parameters[0].Value = ViceID;

			DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonDemandVice_Delete",parameters,out result);
				
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice GetModel(string ViceID)
		{
			
            SqlParameter[] parameters = {
					new SqlParameter("@ViceID", SqlDbType.VarChar,50)			};
			parameters[0].Value = ViceID;

			// The model is built before the query runs, but it is returned only when a row is
			// found; otherwise the method returns null.
			ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice model=new ELBELIA.Model.Pm.Tb_Pm_PersonDemandVice();
            DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonDemandVice_GetModel", parameters, "ds");
            // Only the first row of the first table is used; any further rows the procedure
            // returns are ignored.
            if (ds.Tables[0].Rows.Count > 0)
			{
				// The text columns go through ToString, so a database NULL arrives as an empty
				// string rather than null.
				model.ViceID=ds.Tables[0].Rows[0]["ViceID"].ToString();
				model.DemandID=ds.Tables[0].Rows[0]["DemandID"].ToString();
				model.DepCode=ds.Tables[0].Rows[0]["DepCode"].ToString();
				model.RoleCode=ds.Tables[0].Rows[0]["RoleCode"].ToString();
				model.DepName=ds.Tables[0].Rows[0]["DepName"].ToString();
				model.RoleName=ds.Tables[0].Rows[0]["RoleName"].ToString();
				model.PersonNum=ds.Tables[0].Rows[0]["PersonNum"].ToString();
				model.RealNum=ds.Tables[0].Rows[0]["RealNum"].ToString();
				model.LostNum=ds.Tables[0].Rows[0]["LostNum"].ToString();
				model.RecruitNumber=ds.Tables[0].Rows[0]["RecruitNumber"].ToString();
				model.Duty=ds.Tables[0].Rows[0]["Duty"].ToString();
				model.Qualifications=ds.Tables[0].Rows[0]["Qualifications"].ToString();
				// The typed columns are parsed only when their text is non-empty. A NULL IsDelete,
				// Salary or ArrivalTime therefore leaves that property at whatever the model's
				// constructor set. For example, a NULL Salary becomes "" through ToString, the
				// parse is skipped, and model.Salary keeps its default.
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.Sort=ds.Tables[0].Rows[0]["Sort"].ToString();
				model.RecruitReason=ds.Tables[0].Rows[0]["RecruitReason"].ToString();
				if(ds.Tables[0].Rows[0]["Salary"].ToString()!="")
				{
					model.Salary=decimal.Parse(ds.Tables[0].Rows[0]["Salary"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ArrivalTime"].ToString()!="")
				{
					model.ArrivalTime=DateTime.Parse(ds.Tables[0].Rows[0]["ArrivalTime"].ToString());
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
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select ViceID,DemandID,DepCode,RoleCode,DepName,RoleName,PersonNum,RealNum,LostNum,RecruitNumber,Duty,Qualifications,IsDelete,Sort,RecruitReason,Salary,ArrivalTime ");
			strSql.Append(" FROM Tb_Pm_PersonDemandVice ");
			// strWhere is added as raw SQL after " where ". An empty or all-space string returns
			// every row. A null string throws on Trim before any query runs.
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
			System.Text.StringBuilder strSql=new System.Text.StringBuilder();
			strSql.Append("select ");
			// The top clause is written only when Top is greater than 0. For example, Top=10 gives
			// "select  top 10 ViceID,...", while Top=0 returns all matching rows.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" ViceID,DemandID,DepCode,RoleCode,DepName,RoleName,PersonNum,RealNum,LostNum,RecruitNumber,Duty,Qualifications,IsDelete,Sort,RecruitReason,Salary,ArrivalTime ");
			strSql.Append(" FROM Tb_Pm_PersonDemandVice ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always added, so filedOrder must hold at least one column to
			// sort on.
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,String StrCondition, int PageIndex, int PageSize, string SortField,int Sort)
		{
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0, String.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0, String.Empty,DataRowVersion.Default,null)};
			// For the paging procedure, "*" is passed as the field list and ViceID as the key
			// column, which it receives in @Id.
			parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// StrCondition is added after "WHERE 1=1 ", so it has to start with a connective. For
			// example, " and IsDelete=0" produces "SELECT * FROM Tb_Pm_PersonDemandVice WHERE 1=1
			// and IsDelete=0". An empty StrCondition selects the whole table.
			parameters[5].Value = "SELECT * FROM Tb_Pm_PersonDemandVice WHERE 1=1 "+ StrCondition;
			parameters[6].Value = "ViceID";

            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
			// The two output parameters are read only after RunProcedure has returned, since that
			// is when the procedure's values become available in them.
			PageCount=Convert.ToInt32(parameters[7].Value);
			Counts=Convert.ToInt32(parameters[8].Value);
			return ds;
		}
        
	}
}
