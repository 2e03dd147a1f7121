/*
 * Stores and reads business licence records for the HSPR module through stored procedures run by
 * DbHelperSQL, plus plain SELECT statements for lists. The constructor sets the helper's static
 * connection string, which every later call uses. Exists, Add, Update and Delete each pass keyed
 * parameters to a single procedure. GetModel sends caller-supplied SQL text to a query procedure
 * and maps the first row, returning null when no row comes back. The GetList overloads filter,
 * take the top N, or page through the shared turn-page procedure.
 */
using System;
using System.Data;
using System.Text;
using ELBELIA.DBUtility;//Please add references
using System.Data.SqlClient;
namespace ELBELIA.DAL.HSPR
{
	/// <summary>
	/// 数据访问类:Tb_HSPR_LicenseInfo
	/// </summary>
	public class Dal_Tb_HSPR_LicenseInfo
	{
		/// <summary>
		/// Sets the static DbHelperSQL connection string used by every later helper call, from this
		/// class or elsewhere.
		/// </summary>
		public Dal_Tb_HSPR_LicenseInfo()
		{
            //定义连接
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}
		

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(string LicenseID)
		{
            int RetSize;
			SqlParameter[] parameters = {
                    new SqlParameter("@LicenseID", SqlDbType.NVarChar,100)          };
			parameters[0].Value = LicenseID;

            // Only a result of exactly 1 counts as existing; 0, a negative number or anything
            // above 1 all give false. The out value is not used.
            int result = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LicenseInfo_Exists", parameters, out RetSize);
			if (result == 1)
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
		public int Add(ELBELIA.Model.HSPR.Tb_HSPR_LicenseInfo model)
		{
            int RetSize;
			// LicenseID, OrganCode, RegistrateNumber, CorporateName and CompanyType allow 100
			// characters, the other text fields 50. Unlike the letters Add, no IsDelete value is
			// sent from here.
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseID", SqlDbType.NVarChar,100),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,100),
					new SqlParameter("@RegistrateNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@CorporateName", SqlDbType.NVarChar,100),
					new SqlParameter("@CompanyType", SqlDbType.NVarChar,100),
					new SqlParameter("@LegalRepresentative", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessPlace", SqlDbType.NVarChar,50),
					new SqlParameter("@RegisteredCapital", SqlDbType.Decimal,9),
					new SqlParameter("@BuildDate", SqlDbType.DateTime),
					new SqlParameter("@OperatingPeriod", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessScope", SqlDbType.NVarChar,50),
					new SqlParameter("@RegistrationAuthority", SqlDbType.NVarChar,50),
					new SqlParameter("@RegistrationDate", SqlDbType.DateTime)};
			parameters[0].Value = model.LicenseID;
			parameters[1].Value = model.CommID;
			parameters[2].Value = model.OrganCode;
			parameters[3].Value = model.RegistrateNumber;
			parameters[4].Value = model.CorporateName;
			parameters[5].Value = model.CompanyType;
			parameters[6].Value = model.LegalRepresentative;
			parameters[7].Value = model.BusinessPlace;
			parameters[8].Value = model.RegisteredCapital;
			parameters[9].Value = model.BuildDate;
			parameters[10].Value = model.OperatingPeriod;
			parameters[11].Value = model.BusinessScope;
			parameters[12].Value = model.RegistrationAuthority;
			parameters[13].Value = model.RegistrationDate;

            // The out value from the Insert procedure is returned to the caller unchanged.
            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LicenseInfo_Insert", parameters, out RetSize);
			return RetSize;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ELBELIA.Model.HSPR.Tb_HSPR_LicenseInfo model)
		{
            int RetSize;
			// Twelve parameters: CommID and OrganCode are not sent, so an update cannot change a
			// licence's community or organ from the model. From RegistrateNumber on, indices run
			// two lower than in Add.
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseID", SqlDbType.NVarChar,100),
					new SqlParameter("@RegistrateNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@CorporateName", SqlDbType.NVarChar,100),
					new SqlParameter("@CompanyType", SqlDbType.NVarChar,100),
					new SqlParameter("@LegalRepresentative", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessPlace", SqlDbType.NVarChar,50),
					new SqlParameter("@RegisteredCapital", SqlDbType.Decimal,9),
					new SqlParameter("@BuildDate", SqlDbType.DateTime),
					new SqlParameter("@OperatingPeriod", SqlDbType.NVarChar,50),
					new SqlParameter("@BusinessScope", SqlDbType.NVarChar,50),
					new SqlParameter("@RegistrationAuthority", SqlDbType.NVarChar,50),
					new SqlParameter("@RegistrationDate", SqlDbType.DateTime)};
			parameters[0].Value = model.LicenseID;
			parameters[1].Value = model.RegistrateNumber;
			parameters[2].Value = model.CorporateName;
			parameters[3].Value = model.CompanyType;
			parameters[4].Value = model.LegalRepresentative;
			parameters[5].Value = model.BusinessPlace;
			parameters[6].Value = model.RegisteredCapital;
			parameters[7].Value = model.BuildDate;
			parameters[8].Value = model.OperatingPeriod;
			parameters[9].Value = model.BusinessScope;
			parameters[10].Value = model.RegistrationAuthority;
			parameters[11].Value = model.RegistrationDate;

            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LicenseInfo_Update", parameters, out RetSize);
			return RetSize;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
        public void Delete(string LicenseID)
		{
            // The out value is received but discarded, so callers get no count of deleted rows.
            int RetSize;
			SqlParameter[] parameters = {
					new SqlParameter("@LicenseID", SqlDbType.NVarChar,100)			};
            parameters[0].Value = LicenseID;

            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LicenseInfo_Delete", parameters, out RetSize);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ELBELIA.Model.HSPR.Tb_HSPR_LicenseInfo GetModel(string sqlstr)
        {
            // The argument is not a LicenseID. It goes into @strSQL, an NVarChar of 500, and what
            // text it must hold is decided by Proc_Tb_HSPR_LicenseInfo_Query.
            SqlParameter[] parameters = { new SqlParameter("@strSQL", SqlDbType.NVarChar,500)            };
            parameters[0].Value = sqlstr;

            ELBELIA.Model.HSPR.Tb_HSPR_LicenseInfo model = new ELBELIA.Model.HSPR.Tb_HSPR_LicenseInfo();
            DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LicenseInfo_Query", parameters, "ds");
            // Only the first row of the first table is mapped; an empty result returns null
            // instead of the blank model.
            if (ds.Tables[0].Rows.Count > 0)
			{
				model.LicenseID= ds.Tables[0].Rows[0]["LicenseID"].ToString();
				// NULL columns read as empty strings, so these checks leave CommID,
				// RegisteredCapital, BuildDate, RegistrationDate and IsDelete at the model's
				// defaults when the database holds NULL.
				if(ds.Tables[0].Rows[0]["CommID"].ToString()!="")
				{
					model.CommID=int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
				}
				model.OrganCode=ds.Tables[0].Rows[0]["OrganCode"].ToString();
				model.RegistrateNumber=ds.Tables[0].Rows[0]["RegistrateNumber"].ToString();
                model.CorporateName = ds.Tables[0].Rows[0]["CorporateName"].ToString();
				model.CompanyType=ds.Tables[0].Rows[0]["CompanyType"].ToString();
				model.LegalRepresentative=ds.Tables[0].Rows[0]["LegalRepresentative"].ToString();
				model.BusinessPlace=ds.Tables[0].Rows[0]["BusinessPlace"].ToString();
				if(ds.Tables[0].Rows[0]["RegisteredCapital"].ToString()!="")
				{
					model.RegisteredCapital=decimal.Parse(ds.Tables[0].Rows[0]["RegisteredCapital"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BuildDate"].ToString()!="")
				{
					model.BuildDate=DateTime.Parse(ds.Tables[0].Rows[0]["BuildDate"].ToString());
				}
				model.OperatingPeriod=ds.Tables[0].Rows[0]["OperatingPeriod"].ToString();
				model.BusinessScope=ds.Tables[0].Rows[0]["BusinessScope"].ToString();
				model.RegistrationAuthority=ds.Tables[0].Rows[0]["RegistrationAuthority"].ToString();
				if(ds.Tables[0].Rows[0]["RegistrationDate"].ToString()!="")
				{
					model.RegistrationDate=DateTime.Parse(ds.Tables[0].Rows[0]["RegistrationDate"].ToString());
				}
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
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select LicenseID,CommID,OrganCode,RegistrateNumber,CorporateName,CompanyType,LegalRepresentative,BusinessPlace,RegisteredCapital,BuildDate,OperatingPeriod,BusinessScope,RegistrationAuthority,RegistrationDate,IsDelete ");
			strSql.Append(" FROM Tb_HSPR_LicenseInfo ");
			// strWhere is appended after "where" as raw SQL; blank or all-space text returns every
			// row, and null throws at Trim().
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
            // With Top=5, an empty strWhere and filedOrder "RegistrationDate desc", the text
            // becomes "select  top 5 LicenseID,... FROM Tb_HSPR_LicenseInfo  order by
            // RegistrationDate desc". Top of 0 or below omits the top clause.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" LicenseID,CommID,OrganCode,RegistrateNumber,CorporateName,CompanyType,LegalRepresentative,BusinessPlace,RegisteredCapital,BuildDate,OperatingPeriod,BusinessScope,RegistrationAuthority,RegistrationDate,IsDelete ");
			strSql.Append(" FROM Tb_HSPR_LicenseInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must name at least one column.
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}

        #region--MySqlPageSize返回：记录总行数，实体集合，总页数
        /// <summary>
        /// Pages through licences with Proc_System_TurnPage. PageSize and PageIndex choose the
        /// page, SortField and Sort the ordering, and PageCount and Counts return through the two
        /// output parameters declared last.
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@FldName",SqlDbType.VarChar,255),
					new SqlParameter("@PageSize",SqlDbType.Int),
					new SqlParameter("@PageIndex",SqlDbType.Int),
					new SqlParameter("@FldSort",SqlDbType.VarChar,1000),
					new SqlParameter("@Sort",SqlDbType.Int),
					new SqlParameter("@StrCondition",SqlDbType.VarChar,8000),
					new SqlParameter("@Id",SqlDbType.VarChar,50),
					new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)};
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition follows WHERE 1=1, so it must start with a connective, e.g. " and
            // CommID=5". An empty string pages through every licence row, including those with
            // IsDelete set, since no filter on that column is added here.
            parameters[5].Value = "SELECT * FROM Tb_HSPR_LicenseInfo WHERE 1=1 " + StrCondition;
            // LicenseID is passed as @Id, the key column name given to the paging procedure.
            parameters[6].Value = "LicenseID";

            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // Counts are read from the output parameters after the call; a null Value converts to
            // 0.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
        #endregion
	}
}
