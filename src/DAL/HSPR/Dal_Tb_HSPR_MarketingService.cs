/*
 * Reads and writes marketing-service contract records, each keyed by the string MID, through
 * stored procedures and ad-hoc SQL. Add and Update send a model's fields as typed parameters.
 * GetModel turns the first returned row back into a model, using NULL checks on every numeric and
 * date column. Three GetList overloads return raw DataSets: one filtered, one filtered, capped and
 * ordered, and one paged through a shared paging procedure. GetNc fills two NC account fields from
 * the basic-info table for a given community and organisation.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using ELBELIA.Model.HSPR;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.HSPR
{
	public class Dal_Tb_HSPR_MarketingService
	{
		/// <summary>
		/// Every instance sets the connection string on the DbHelperSQL type, so each later call
		/// from this class runs against the private connection.
		/// </summary>
		public Dal_Tb_HSPR_MarketingService()
		{
			DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}
		/// <summary>
		/// Inserts one record, passing 28 fields including CommID, OrganCode, CreateTime and
		/// CreateMan, which Update never sends. The returned value is the out result written by
		/// RunProcedure; its meaning is set by the ADD procedure.
		/// </summary>
		public int Add(Tb_HSPR_MarketingService model)
		{
			int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@MID", SqlDbType.NVarChar,50),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,100),
					new SqlParameter("@PropertyArea", SqlDbType.NVarChar,100),
					new SqlParameter("@ProjectName", SqlDbType.NVarChar,100),
					new SqlParameter("@DevelopmentSubject", SqlDbType.NVarChar,100),
					new SqlParameter("@ProjectStatus", SqlDbType.NVarChar,100),
					new SqlParameter("@NCSystemAccount", SqlDbType.NVarChar,100),
					new SqlParameter("@NCSystemNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractType", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractDetails", SqlDbType.Text),
					new SqlParameter("@PartyA", SqlDbType.NVarChar,50),
					new SqlParameter("@PartyB", SqlDbType.NVarChar,50),
					new SqlParameter("@ChargeMode", SqlDbType.NVarChar,100),
					new SqlParameter("@ConsultancyFee", SqlDbType.Decimal,9),
					new SqlParameter("@ResidentPeple", SqlDbType.Int,4),
					new SqlParameter("@ResidentPepleFee", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractTotalAmount", SqlDbType.Decimal,9),
					new SqlParameter("@CaseBuildArea", SqlDbType.Float,8),
					new SqlParameter("@WastelandCleanArea", SqlDbType.Float,8),
					new SqlParameter("@GreenConservationArea", SqlDbType.Float,8),
					new SqlParameter("@ContractStartDate", SqlDbType.DateTime),
					new SqlParameter("@ContractTerminateDate", SqlDbType.DateTime),
					new SqlParameter("@ContractDateSign", SqlDbType.DateTime),
					new SqlParameter("@ContractStatus", SqlDbType.NVarChar,50),
					new SqlParameter("@Remarks", SqlDbType.Text),
					new SqlParameter("@CreateTime", SqlDbType.DateTime),
					new SqlParameter("@CreateMan", SqlDbType.NVarChar,50)};
			// Each value is matched to its parameter by array position, so the assignment order
			// must follow the parameter list above; inserting a parameter means shifting every
			// later index.
			parameters[0].Value = model.MID;
			parameters[1].Value = model.CommID;
			parameters[2].Value = model.OrganCode;
			parameters[3].Value = model.PropertyArea;
			parameters[4].Value = model.ProjectName;
			parameters[5].Value = model.DevelopmentSubject;
			parameters[6].Value = model.ProjectStatus;
			parameters[7].Value = model.NCSystemAccount;
			parameters[8].Value = model.NCSystemNumber;
			parameters[9].Value = model.ContractType;
			parameters[10].Value = model.ContractDetails;
			parameters[11].Value = model.PartyA;
			parameters[12].Value = model.PartyB;
			parameters[13].Value = model.ChargeMode;
			parameters[14].Value = model.ConsultancyFee;
			parameters[15].Value = model.ResidentPeple;
			parameters[16].Value = model.ResidentPepleFee;
			parameters[17].Value = model.ContractTotalAmount;
			parameters[18].Value = model.CaseBuildArea;
			parameters[19].Value = model.WastelandCleanArea;
			parameters[20].Value = model.GreenConservationArea;
			parameters[21].Value = model.ContractStartDate;
			parameters[22].Value = model.ContractTerminateDate;
			parameters[23].Value = model.ContractDateSign;
			parameters[24].Value = model.ContractStatus;
			parameters[25].Value = model.Remarks;
			parameters[26].Value = model.CreateTime;
			parameters[27].Value = model.CreateMan;
			// The procedure name and the parameter names must match the database procedure's
			// signature exactly, or the call fails at execution.
			DbHelperSQL.RunProcedure("Proc_Tb_HSPR_MarketingService_ADD", parameters, out result);
			return result;
		}
		/// <summary>
		/// Rewrites the editable fields of the record identified by MID. CommID, OrganCode and the
		/// creation fields are not part of the parameter list, so this call leaves them unchanged.
		/// </summary>
		public int Update(Tb_HSPR_MarketingService model)
		{
			int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@MID", SqlDbType.NVarChar,50),
					new SqlParameter("@PropertyArea", SqlDbType.NVarChar,100),
					new SqlParameter("@ProjectName", SqlDbType.NVarChar,100),
					new SqlParameter("@DevelopmentSubject", SqlDbType.NVarChar,100),
					new SqlParameter("@ProjectStatus", SqlDbType.NVarChar,100),
					new SqlParameter("@NCSystemAccount", SqlDbType.NVarChar,100),
					new SqlParameter("@NCSystemNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractType", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractDetails", SqlDbType.Text),
					new SqlParameter("@PartyA", SqlDbType.NVarChar,50),
					new SqlParameter("@PartyB", SqlDbType.NVarChar,50),
					new SqlParameter("@ChargeMode", SqlDbType.NVarChar,100),
					new SqlParameter("@ConsultancyFee", SqlDbType.Decimal,9),
					new SqlParameter("@ResidentPeple", SqlDbType.Int,4),
					new SqlParameter("@ResidentPepleFee", SqlDbType.NVarChar,100),
					new SqlParameter("@ContractTotalAmount", SqlDbType.Decimal,9),
					new SqlParameter("@CaseBuildArea", SqlDbType.Float,8),
					new SqlParameter("@WastelandCleanArea", SqlDbType.Float,8),
					new SqlParameter("@GreenConservationArea", SqlDbType.Float,8),
					new SqlParameter("@ContractStartDate", SqlDbType.DateTime),
					new SqlParameter("@ContractTerminateDate", SqlDbType.DateTime),
					new SqlParameter("@ContractDateSign", SqlDbType.DateTime),
					new SqlParameter("@ContractStatus", SqlDbType.NVarChar,50),
					new SqlParameter("@Remarks", SqlDbType.Text)};
			// This index layout differs from Add because four parameters are absent, so indexes
			// here cannot be copied from Add.
			parameters[0].Value = model.MID;
			parameters[1].Value = model.PropertyArea;
			parameters[2].Value = model.ProjectName;
			parameters[3].Value = model.DevelopmentSubject;
			parameters[4].Value = model.ProjectStatus;
			parameters[5].Value = model.NCSystemAccount;
			parameters[6].Value = model.NCSystemNumber;
			parameters[7].Value = model.ContractType;
			parameters[8].Value = model.ContractDetails;
			parameters[9].Value = model.PartyA;
			parameters[10].Value = model.PartyB;
			parameters[11].Value = model.ChargeMode;
			parameters[12].Value = model.ConsultancyFee;
			parameters[13].Value = model.ResidentPeple;
			parameters[14].Value = model.ResidentPepleFee;
			parameters[15].Value = model.ContractTotalAmount;
			parameters[16].Value = model.CaseBuildArea;
			parameters[17].Value = model.WastelandCleanArea;
			parameters[18].Value = model.GreenConservationArea;
			parameters[19].Value = model.ContractStartDate;
			parameters[20].Value = model.ContractTerminateDate;
			parameters[21].Value = model.ContractDateSign;
			parameters[22].Value = model.ContractStatus;
			parameters[23].Value = model.Remarks;
			// Returns the procedure's out result as the caller's success indicator.
			DbHelperSQL.RunProcedure("Proc_Tb_HSPR_MarketingService_Update", parameters, out result);
			return result;
		}
		/// <summary>
		/// Removes the record with the given MID through the Delete procedure; the out result is
		/// received but not returned, so the caller cannot tell whether a row matched.
		/// </summary>
		public void Delete(string MID)
		{
			int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@MID", SqlDbType.NVarChar,50)};
			parameters[0].Value = MID;
			DbHelperSQL.RunProcedure("Proc_Tb_HSPR_MarketingService_Delete", parameters, out result);
		}
		/// <summary>
		/// Loads one record by MID, or returns null when the procedure yields no rows. CreateTime,
		/// CreateMan and IsDelete are not read here, so on the returned model they stay at the
		/// model type's defaults.
		/// </summary>
		public Tb_HSPR_MarketingService GetModel(string MID)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@MID", SqlDbType.NVarChar,50)			};
			parameters[0].Value = MID;

			DataSet ds=new DataSet();
            // Expects the procedure to return at least one result table; only Tables[0] is read.
            ds = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_MarketingService_GetModel", parameters, "ds");
            Tb_HSPR_MarketingService model = new Tb_HSPR_MarketingService();
            // Only the first row is used if the procedure returns several.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.MID = ds.Tables[0].Rows[0]["MID"].ToString();
				// A database NULL arrives as DBNull, whose ToString is empty, so this check skips
				// parsing and leaves the model's default. For example, a NULL CommID keeps the
				// default value, while "42" parses to 42.
				if(ds.Tables[0].Rows[0]["CommID"].ToString()!="")
				{
					model.CommID= int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
				}
				model.OrganCode=ds.Tables[0].Rows[0]["OrganCode"].ToString();
				model.PropertyArea=ds.Tables[0].Rows[0]["PropertyArea"].ToString();
				model.ProjectName=ds.Tables[0].Rows[0]["ProjectName"].ToString();
				model.DevelopmentSubject=ds.Tables[0].Rows[0]["DevelopmentSubject"].ToString();
				model.ProjectStatus=ds.Tables[0].Rows[0]["ProjectStatus"].ToString();
				model.NCSystemAccount=ds.Tables[0].Rows[0]["NCSystemAccount"].ToString();
				model.NCSystemNumber=ds.Tables[0].Rows[0]["NCSystemNumber"].ToString();
				model.ContractType=ds.Tables[0].Rows[0]["ContractType"].ToString();
				model.ContractDetails=ds.Tables[0].Rows[0]["ContractDetails"].ToString();
				model.PartyA=ds.Tables[0].Rows[0]["PartyA"].ToString();
				model.PartyB=ds.Tables[0].Rows[0]["PartyB"].ToString();
				model.ChargeMode=ds.Tables[0].Rows[0]["ChargeMode"].ToString();
				// The same empty-string guard applies to each numeric column; decimal.Parse uses
				// the current culture, so the text form of the stored value must be readable under
				// it.
				if(ds.Tables[0].Rows[0]["ConsultancyFee"].ToString()!="")
				{
					model.ConsultancyFee= decimal.Parse(ds.Tables[0].Rows[0]["ConsultancyFee"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ResidentPeple"].ToString()!="")
				{
					model.ResidentPeple= int.Parse(ds.Tables[0].Rows[0]["ResidentPeple"].ToString());
				}
				model.ResidentPepleFee=ds.Tables[0].Rows[0]["ResidentPepleFee"].ToString();
				if(ds.Tables[0].Rows[0]["ContractTotalAmount"].ToString()!="")
				{
					model.ContractTotalAmount= decimal.Parse(ds.Tables[0].Rows[0]["ContractTotalAmount"].ToString());
				}
				// The three area columns are sent as Float parameters on writes but parsed into
				// decimal here.
				if(ds.Tables[0].Rows[0]["CaseBuildArea"].ToString()!="")
				{
					model.CaseBuildArea= decimal.Parse(ds.Tables[0].Rows[0]["CaseBuildArea"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WastelandCleanArea"].ToString()!="")
				{
					model.WastelandCleanArea= decimal.Parse(ds.Tables[0].Rows[0]["WastelandCleanArea"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GreenConservationArea"].ToString()!="")
				{
					model.GreenConservationArea= decimal.Parse(ds.Tables[0].Rows[0]["GreenConservationArea"].ToString());
				}
				// Dates go through DateTime.Parse on their string form, so the round trip depends
				// on the current culture formatting and reading the value the same way.
				if(ds.Tables[0].Rows[0]["ContractStartDate"].ToString()!="")
				{
					model.ContractStartDate= DateTime.Parse(ds.Tables[0].Rows[0]["ContractStartDate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ContractTerminateDate"].ToString()!="")
				{
					model.ContractTerminateDate= DateTime.Parse(ds.Tables[0].Rows[0]["ContractTerminateDate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ContractDateSign"].ToString()!="")
				{
					model.ContractDateSign= DateTime.Parse(ds.Tables[0].Rows[0]["ContractDateSign"].ToString());
				}
				// Text columns are copied directly; a NULL becomes an empty string rather than
				// null.
				model.ContractStatus=ds.Tables[0].Rows[0]["ContractStatus"].ToString();
				model.Remarks=ds.Tables[0].Rows[0]["Remarks"].ToString();

                return model;
            }
            else
            {
                return null;
            }
		}
		/// <summary>
		/// Returns every listed column of the table, with strWhere inserted after "where" exactly
		/// as given. strWhere must not be null because Trim is called on it; an empty or
		/// all-whitespace string returns all rows.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select MID,CommID,OrganCode,PropertyArea,ProjectName,DevelopmentSubject,ProjectStatus,NCSystemAccount,NCSystemNumber,ContractType,ContractDetails,PartyA,PartyB,ChargeMode,ConsultancyFee,ResidentPeple,ResidentPepleFee,ContractTotalAmount,CaseBuildArea,WastelandCleanArea,GreenConservationArea,ContractStartDate,ContractTerminateDate,ContractDateSign,ContractStatus,Remarks,CreateTime,CreateMan,IsDelete ");
			strSql.Append(" FROM Tb_HSPR_MarketingService ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// Same selection as the single-argument overload, with an optional row cap and a required
		/// ordering.
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less adds no cap; Top = 10 gives "select  top 10 MID,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" MID,CommID,OrganCode,PropertyArea,ProjectName,DevelopmentSubject,ProjectStatus,NCSystemAccount,NCSystemNumber,ContractType,ContractDetails,PartyA,PartyB,ChargeMode,ConsultancyFee,ResidentPeple,ResidentPepleFee,ContractTotalAmount,CaseBuildArea,WastelandCleanArea,GreenConservationArea,ContractStartDate,ContractTerminateDate,ContractDateSign,ContractStatus,Remarks,CreateTime,CreateMan,IsDelete ");
			strSql.Append(" FROM Tb_HSPR_MarketingService ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must hold at least one column
			// expression or the generated SQL is invalid.
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// Fetches one page of records through Proc_System_TurnPage and returns the total page
        /// count and total record count through the two out parameters. StrCondition is appended
        /// after "WHERE 1=1 ", so it must be empty or begin with AND. SortField is passed without
        /// ORDER BY, and Sort is forwarded unchanged to the procedure.
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            SqlParameter[] PMSArry = new SqlParameter[9]{	
                                                    new SqlParameter("@FldName",SqlDbType.VarChar, 255),
													new SqlParameter("@PageSize",SqlDbType.Int),
													new SqlParameter("@PageIndex",SqlDbType.Int),
													new SqlParameter("@FldSort",SqlDbType.VarChar,1000),
													new SqlParameter("@Sort",SqlDbType.Int),
													new SqlParameter("@StrCondition",SqlDbType.VarChar,8000),
													new SqlParameter("@Id",SqlDbType.VarChar,50),
													new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,String.Empty,DataRowVersion.Default,null),
													new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,String.Empty,DataRowVersion.Default,null)
													};


            // "*" is passed as the field list, so the page contains every column of the inner
            // query.
            PMSArry[0].Value = "*";
            PMSArry[1].Value = PageSize;
            PMSArry[2].Value = PageIndex;
            PMSArry[3].Value = SortField;
            PMSArry[4].Value = Sort;

            // The whole inner SELECT is sent as a string that the paging procedure runs. With
            // StrCondition " AND CommID=5" it becomes "SELECT * FROM Tb_HSPR_MarketingService
            // WHERE 1=1  AND CommID=5".
            PMSArry[5].Value = "SELECT * FROM Tb_HSPR_MarketingService WHERE 1=1 " + StrCondition;
            // MID is named as the key column the paging procedure works with.
            PMSArry[6].Value = "MID";

            // The output parameters are set only once the procedure has run, so they are read
            // after this call and not before.
            DataSet ReData = DbHelperSQL.RunProcedure("Proc_System_TurnPage", PMSArry, "RetDataSet");

            // PageCount and Counts are taken from the output parameter values that the procedure
            // wrote back.
            PageCount = Convert.ToInt32(PMSArry[7].Value);
            Counts = Convert.ToInt32(PMSArry[8].Value);

            return ReData;
           
        }
        /// <summary>
        /// Looks up the NC account and number recorded in Tb_HSPR_BasicInfo for the given community
        /// and organisation code.
        /// </summary>
        public void GetNc(string CommID, string OrganCode, out string NCSystemAccount, out string NCSystemNumber)
        {
            // The outs start as empty strings, so a lookup that finds no row returns empty values
            // instead of leaving them unassigned.
            NCSystemAccount = string.Empty;
            NCSystemNumber = string.Empty;
            string sql = "SELECT NCSystemAccount,NCSystemNumber FROM Tb_HSPR_BasicInfo WHERE CommID=@CommID AND OrganCode=@OrganCode";
            SqlParameter[] parameters = {
                                          new SqlParameter("@CommID", SqlDbType.Int), 
                                          new SqlParameter("@OrganCode", SqlDbType.NVarChar, 100)
                                       };
            // CommID arrives as a string but is bound to an Int parameter, so it must hold an
            // integer value.
            parameters[0].Value = CommID;
            parameters[1].Value = OrganCode;
            DataSet ds = DbHelperSQL.Query(sql, parameters);
            // Only the first matching row is used when several basic-info rows share the same
            // CommID and OrganCode.
            if (ds.Tables[0].Rows.Count > 0)
            {
                NCSystemAccount = ds.Tables[0].Rows[0]["NCSystemAccount"].ToString();
                NCSystemNumber = ds.Tables[0].Rows[0]["NCSystemNumber"].ToString();
            }
        }
	}
}
