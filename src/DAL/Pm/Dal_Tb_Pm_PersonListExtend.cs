/*
 * Reads and writes rows of Tb_Pm_PersonListExtend, keyed by the string PpId, through a mix of
 * stored procedures and SELECT text built from caller fragments. The constructor sets the static
 * DbHelperSQL connection string to the private connection, and every method here then goes through
 * that static helper, so an instance must be constructed before any call. Exists, Add, Update,
 * Delete and GetModel bind positional SqlParameter arrays to one procedure per operation. The list
 * methods build their SQL from caller-supplied filter and sort text, and the paged read uses a
 * shared paging procedure that returns its counts through output parameters.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model.Pm;
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	/// 数据访问类:Tb_Pm_PersonListExtend
	/// </summary>
	public class Dal_Tb_Pm_PersonListExtend
	{
		public Dal_Tb_Pm_PersonListExtend()
		{
			// The property is static on DbHelperSQL, so this assignment changes the connection for
			// every later DbHelperSQL call in the process, not only for this instance's methods.
			ELBELIA.DBUtility.DbHelperSQL.ConnectionString=ELBELIA.DBUtility.PubConstant.PrivateConnectionString;
		}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string PpId)
		{
			// The helper fills this out value, but nothing reads it; the result depends only on
			// the integer that RunProcedure returns.
			int result=0;
			SqlParameter[] parameters = {
					new SqlParameter("@PpId", SqlDbType.VarChar,50)
			};
			parameters[0].Value = PpId;

			// Returns true only when that returned integer is exactly 1; any other value,
			// including 0 or a number above 1, gives false.
			return DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonListExtend_Exists",parameters,out result)==1; 
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.Pm.Tb_Pm_PersonListExtend model)
		{
			int result=0;
			// Order matters here: the values below are assigned by index, so inserting or
			// reordering an entry without shifting the matching assignments puts fields into the
			// wrong parameters. PpId and PId are bound as VarChar(36), and InterestSpecialty and
			// CheckResult are given no size.
			SqlParameter[] parameters = {
					new SqlParameter("@PpId", SqlDbType.VarChar,36),
					new SqlParameter("@PId", SqlDbType.VarChar,36),
					new SqlParameter("@OPT", SqlDbType.Decimal,9),
					new SqlParameter("@ContractSigningUnit", SqlDbType.VarChar,36),
					new SqlParameter("@SocialSecurityUnit", SqlDbType.VarChar,36),
					new SqlParameter("@SocialSecurityAccount", SqlDbType.NVarChar,500),
					new SqlParameter("@ProvidentFundAccount", SqlDbType.NVarChar,500),
					new SqlParameter("@DepositBase", SqlDbType.NVarChar,50),
					new SqlParameter("@Medicaid", SqlDbType.NVarChar,50),
					new SqlParameter("@MaternityInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@InjuryInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@UnemploymentInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@SocialMedicalInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@gsbxCompany", SqlDbType.VarChar,36),
					new SqlParameter("@zdjbbzCompany", SqlDbType.VarChar,36),
					new SqlParameter("@sybxCompany", SqlDbType.VarChar,36),
					new SqlParameter("@gjjjs", SqlDbType.VarChar,36),
					new SqlParameter("@AccumulationFundBuyPlace", SqlDbType.NVarChar,100),
					new SqlParameter("@SocialSecurityBuyPlace", SqlDbType.NVarChar,100),
					new SqlParameter("@BlacklistPerson", SqlDbType.NVarChar,50),
					new SqlParameter("@UnitSocialSecurityNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@UnitRegistrationNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@IsCertificate", SqlDbType.Int,4),
					new SqlParameter("@BlackAddTime", SqlDbType.DateTime),
					new SqlParameter("@BlackAddUser", SqlDbType.VarChar,36),
					new SqlParameter("@BlackAddBecouse", SqlDbType.VarChar,360),
					new SqlParameter("@MilitaryService", SqlDbType.VarChar,36),
					new SqlParameter("@GraduationShcool", SqlDbType.VarChar,360),
					new SqlParameter("@GraduationDate", SqlDbType.DateTime),
					new SqlParameter("@ZkEcoSetWorkCardSetting", SqlDbType.VarChar,50),
					new SqlParameter("@InterestSpecialty", SqlDbType.VarChar),
					new SqlParameter("@CheckResult", SqlDbType.VarChar)};
			// Indexes 0 through 31 match the 32 entries above one for one.
			parameters[0].Value = model.PpId;
			parameters[1].Value = model.PId;
			parameters[2].Value = model.OPT;
			parameters[3].Value = model.ContractSigningUnit;
			parameters[4].Value = model.SocialSecurityUnit;
			parameters[5].Value = model.SocialSecurityAccount;
			parameters[6].Value = model.ProvidentFundAccount;
			parameters[7].Value = model.DepositBase;
			parameters[8].Value = model.Medicaid;
			parameters[9].Value = model.MaternityInsurance;
			parameters[10].Value = model.InjuryInsurance;
			parameters[11].Value = model.UnemploymentInsurance;
			parameters[12].Value = model.SocialMedicalInsurance;
			parameters[13].Value = model.gsbxCompany;
			parameters[14].Value = model.zdjbbzCompany;
			parameters[15].Value = model.sybxCompany;
			parameters[16].Value = model.gjjjs;
			parameters[17].Value = model.AccumulationFundBuyPlace;
			parameters[18].Value = model.SocialSecurityBuyPlace;
			parameters[19].Value = model.BlacklistPerson;
			parameters[20].Value = model.UnitSocialSecurityNumber;
			parameters[21].Value = model.UnitRegistrationNumber;
			parameters[22].Value = model.IsCertificate;
			parameters[23].Value = model.BlackAddTime;
			parameters[24].Value = model.BlackAddUser;
			parameters[25].Value = model.BlackAddBecouse;
			parameters[26].Value = model.MilitaryService;
			parameters[27].Value = model.GraduationShcool;
			parameters[28].Value = model.GraduationDate;
			parameters[29].Value = model.ZkEcoSetWorkCardSetting;
			parameters[30].Value = model.InterestSpecialty;
			parameters[31].Value = model.CheckResult;
			// Both the returned integer and the out result are discarded, so Add reports nothing
			// about whether a row was inserted; it returns normally unless the helper throws.
			DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonListExtend_ADD",parameters,out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_PersonListExtend model)
		{
			int result=0;
			// These are the same 32 parameters in the same order as in Add, so a column added to
			// one method must be added to the other at the same index, and to the matching
			// procedure.
			SqlParameter[] parameters = {
					new SqlParameter("@PpId", SqlDbType.VarChar,36),
					new SqlParameter("@PId", SqlDbType.VarChar,36),
					new SqlParameter("@OPT", SqlDbType.Decimal,9),
					new SqlParameter("@ContractSigningUnit", SqlDbType.VarChar,36),
					new SqlParameter("@SocialSecurityUnit", SqlDbType.VarChar,36),
					new SqlParameter("@SocialSecurityAccount", SqlDbType.NVarChar,500),
					new SqlParameter("@ProvidentFundAccount", SqlDbType.NVarChar,500),
					new SqlParameter("@DepositBase", SqlDbType.NVarChar,50),
					new SqlParameter("@Medicaid", SqlDbType.NVarChar,50),
					new SqlParameter("@MaternityInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@InjuryInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@UnemploymentInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@SocialMedicalInsurance", SqlDbType.NVarChar,50),
					new SqlParameter("@gsbxCompany", SqlDbType.VarChar,36),
					new SqlParameter("@zdjbbzCompany", SqlDbType.VarChar,36),
					new SqlParameter("@sybxCompany", SqlDbType.VarChar,36),
					new SqlParameter("@gjjjs", SqlDbType.VarChar,36),
					new SqlParameter("@AccumulationFundBuyPlace", SqlDbType.NVarChar,100),
					new SqlParameter("@SocialSecurityBuyPlace", SqlDbType.NVarChar,100),
					new SqlParameter("@BlacklistPerson", SqlDbType.NVarChar,50),
					new SqlParameter("@UnitSocialSecurityNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@UnitRegistrationNumber", SqlDbType.NVarChar,100),
					new SqlParameter("@IsCertificate", SqlDbType.Int,4),
					new SqlParameter("@BlackAddTime", SqlDbType.DateTime),
					new SqlParameter("@BlackAddUser", SqlDbType.VarChar,36),
					new SqlParameter("@BlackAddBecouse", SqlDbType.VarChar,360),
					new SqlParameter("@MilitaryService", SqlDbType.VarChar,36),
					new SqlParameter("@GraduationShcool", SqlDbType.VarChar,360),
					new SqlParameter("@GraduationDate", SqlDbType.DateTime),
					new SqlParameter("@ZkEcoSetWorkCardSetting", SqlDbType.VarChar,50),
                    new SqlParameter("@InterestSpecialty", SqlDbType.VarChar),
                    new SqlParameter("@CheckResult", SqlDbType.VarChar)
                    };
			parameters[0].Value = model.PpId;
			parameters[1].Value = model.PId;
			parameters[2].Value = model.OPT;
			parameters[3].Value = model.ContractSigningUnit;
			parameters[4].Value = model.SocialSecurityUnit;
			parameters[5].Value = model.SocialSecurityAccount;
			parameters[6].Value = model.ProvidentFundAccount;
			parameters[7].Value = model.DepositBase;
			parameters[8].Value = model.Medicaid;
			parameters[9].Value = model.MaternityInsurance;
			parameters[10].Value = model.InjuryInsurance;
			parameters[11].Value = model.UnemploymentInsurance;
			parameters[12].Value = model.SocialMedicalInsurance;
			parameters[13].Value = model.gsbxCompany;
			parameters[14].Value = model.zdjbbzCompany;
			parameters[15].Value = model.sybxCompany;
			parameters[16].Value = model.gjjjs;
			parameters[17].Value = model.AccumulationFundBuyPlace;
			parameters[18].Value = model.SocialSecurityBuyPlace;
			parameters[19].Value = model.BlacklistPerson;
			parameters[20].Value = model.UnitSocialSecurityNumber;
			parameters[21].Value = model.UnitRegistrationNumber;
			parameters[22].Value = model.IsCertificate;
			parameters[23].Value = model.BlackAddTime;
			parameters[24].Value = model.BlackAddUser;
			parameters[25].Value = model.BlackAddBecouse;
			parameters[26].Value = model.MilitaryService;
			parameters[27].Value = model.GraduationShcool;
			parameters[28].Value = model.GraduationDate;
			parameters[29].Value = model.ZkEcoSetWorkCardSetting;
			parameters[30].Value = model.InterestSpecialty;
			parameters[31].Value = model.CheckResult;

			// As in Add, the outcome is not examined, so this method returns the same way whether
			// or not a row with this PpId existed.
			DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonListExtend_Update",parameters,out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string PpId)
		{
			int result=0;
			SqlParameter[] parameters = {
					new SqlParameter("@PpId", SqlDbType.VarChar,50)			};
			parameters[0].Value = PpId;

			// The returned integer and the out result are unused, so deleting an absent PpId is
			// not reported to the caller.
			DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonListExtend_Delete",parameters,out result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_PersonListExtend GetModel(string PpId)
		{
			
			// The key is bound as VarChar(50) here, as in Exists and Delete, while Add and Update
			// bind it as VarChar(36).
			SqlParameter[] parameters = {
					new SqlParameter("@PpId", SqlDbType.VarChar,50)			};
			parameters[0].Value = PpId;

			// The model is created before the query but returned only when a row comes back;
			// otherwise the method returns null, so callers must test for null.
			ELBELIA.Model.Pm.Tb_Pm_PersonListExtend model=new ELBELIA.Model.Pm.Tb_Pm_PersonListExtend();
			DataSet ds=DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonListExtend_GetModel",parameters,"ds");
			// Only the first row is read; if the procedure returns several rows, the rest are
			// dropped.
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns go through ToString, so a database NULL (DBNull) becomes an empty
				// string rather than null.
				model.PpId = ds.Tables[0].Rows[0]["PpId"].ToString();
				model.PId = ds.Tables[0].Rows[0]["PId"].ToString();
				// Numeric and date columns are parsed only when their text is non-empty. A NULL
				// OPT gives "" and is skipped, which leaves the model's default value, while a
				// stored 12.5 becomes 12.5m.
				if(ds.Tables[0].Rows[0]["OPT"].ToString()!="")
				{
					model.OPT=decimal.Parse(ds.Tables[0].Rows[0]["OPT"].ToString());
				}
				model.ContractSigningUnit = ds.Tables[0].Rows[0]["ContractSigningUnit"].ToString();
				model.SocialSecurityUnit = ds.Tables[0].Rows[0]["SocialSecurityUnit"].ToString();
				model.SocialSecurityAccount = ds.Tables[0].Rows[0]["SocialSecurityAccount"].ToString();
				model.ProvidentFundAccount = ds.Tables[0].Rows[0]["ProvidentFundAccount"].ToString();
				model.DepositBase = ds.Tables[0].Rows[0]["DepositBase"].ToString();
				model.Medicaid = ds.Tables[0].Rows[0]["Medicaid"].ToString();
				model.MaternityInsurance = ds.Tables[0].Rows[0]["MaternityInsurance"].ToString();
				model.InjuryInsurance = ds.Tables[0].Rows[0]["InjuryInsurance"].ToString();
				model.UnemploymentInsurance = ds.Tables[0].Rows[0]["UnemploymentInsurance"].ToString();
				model.SocialMedicalInsurance = ds.Tables[0].Rows[0]["SocialMedicalInsurance"].ToString();
				model.gsbxCompany = ds.Tables[0].Rows[0]["gsbxCompany"].ToString();
				model.zdjbbzCompany = ds.Tables[0].Rows[0]["zdjbbzCompany"].ToString();
				model.sybxCompany = ds.Tables[0].Rows[0]["sybxCompany"].ToString();
				model.gjjjs = ds.Tables[0].Rows[0]["gjjjs"].ToString();
				model.AccumulationFundBuyPlace = ds.Tables[0].Rows[0]["AccumulationFundBuyPlace"].ToString();
				model.SocialSecurityBuyPlace = ds.Tables[0].Rows[0]["SocialSecurityBuyPlace"].ToString();
				model.BlacklistPerson = ds.Tables[0].Rows[0]["BlacklistPerson"].ToString();
				model.UnitSocialSecurityNumber = ds.Tables[0].Rows[0]["UnitSocialSecurityNumber"].ToString();
				model.UnitRegistrationNumber = ds.Tables[0].Rows[0]["UnitRegistrationNumber"].ToString();
				if(ds.Tables[0].Rows[0]["IsCertificate"].ToString()!="")
				{
					model.IsCertificate=int.Parse(ds.Tables[0].Rows[0]["IsCertificate"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BlackAddTime"].ToString()!="")
				{
					model.BlackAddTime=DateTime.Parse(ds.Tables[0].Rows[0]["BlackAddTime"].ToString());
				}
				model.BlackAddUser = ds.Tables[0].Rows[0]["BlackAddUser"].ToString();
				model.BlackAddBecouse = ds.Tables[0].Rows[0]["BlackAddBecouse"].ToString();
				model.MilitaryService = ds.Tables[0].Rows[0]["MilitaryService"].ToString();
				model.GraduationShcool = ds.Tables[0].Rows[0]["GraduationShcool"].ToString();
				if(ds.Tables[0].Rows[0]["GraduationDate"].ToString()!="")
				{
					model.GraduationDate=DateTime.Parse(ds.Tables[0].Rows[0]["GraduationDate"].ToString());
				}
				model.ZkEcoSetWorkCardSetting = ds.Tables[0].Rows[0]["ZkEcoSetWorkCardSetting"].ToString();
				model.InterestSpecialty = ds.Tables[0].Rows[0]["InterestSpecialty"].ToString();
				// CheckResult is the only column checked for presence; if the procedure's result
				// set lacks it, the property is set to "". Any other missing column makes the
				// DataRow indexer throw ArgumentException.
				model.CheckResult = ds.Tables[0].Columns.Contains("CheckResult") ? ds.Tables[0].Rows[0]["CheckResult"].ToString() : "";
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
			// strWhere is appended after WHERE as raw SQL, so it must be a complete predicate such
			// as PId='abc' without the WHERE keyword. It must not be null, because Trim is called
			// on it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select PpId,PId,OPT,ContractSigningUnit,SocialSecurityUnit,SocialSecurityAccount,ProvidentFundAccount,DepositBase,Medicaid,MaternityInsurance,InjuryInsurance,UnemploymentInsurance,SocialMedicalInsurance,gsbxCompany,zdjbbzCompany,sybxCompany,gjjjs,AccumulationFundBuyPlace,SocialSecurityBuyPlace,BlacklistPerson,UnitSocialSecurityNumber,UnitRegistrationNumber,IsCertificate,BlackAddTime,BlackAddUser,BlackAddBecouse,MilitaryService,GraduationShcool,GraduationDate,ZkEcoSetWorkCardSetting,InterestSpecialty,CheckResult ");
			strSql.Append(" FROM Tb_Pm_PersonListExtend ");
			// Empty or whitespace-only input leaves out the WHERE clause and returns every row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // Unlike GetModel, rows are returned as they are in a DataSet, with NULL columns left
            // as DBNull.
            return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList_1824(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // The filter rules are the same as in GetList, but the select list also returns
            // CompanySubject and CompanySubjectChangeDate ahead of the usual columns; the shared
            // columns keep their order.
            strSql.Append("select CompanySubject,CompanySubjectChangeDate, PpId,PId,OPT,ContractSigningUnit,SocialSecurityUnit,SocialSecurityAccount,ProvidentFundAccount,DepositBase,Medicaid,MaternityInsurance,InjuryInsurance,UnemploymentInsurance,SocialMedicalInsurance,gsbxCompany,zdjbbzCompany,sybxCompany,gjjjs,AccumulationFundBuyPlace,SocialSecurityBuyPlace,BlacklistPerson,UnitSocialSecurityNumber,UnitRegistrationNumber,IsCertificate,BlackAddTime,BlackAddUser,BlackAddBecouse,MilitaryService,GraduationShcool,GraduationDate,ZkEcoSetWorkCardSetting,InterestSpecialty,CheckResult ");
			strSql.Append(" FROM Tb_Pm_PersonListExtend ");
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
			// A Top of 0 or less adds no TOP clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" PpId,PId,OPT,ContractSigningUnit,SocialSecurityUnit,SocialSecurityAccount,ProvidentFundAccount,DepositBase,Medicaid,MaternityInsurance,InjuryInsurance,UnemploymentInsurance,SocialMedicalInsurance,gsbxCompany,zdjbbzCompany,sybxCompany,gjjjs,AccumulationFundBuyPlace,SocialSecurityBuyPlace,BlacklistPerson,UnitSocialSecurityNumber,UnitRegistrationNumber,IsCertificate,BlackAddTime,BlackAddUser,BlackAddBecouse,MilitaryService,GraduationShcool,GraduationDate,ZkEcoSetWorkCardSetting ,InterestSpecialty,CheckResult");
			strSql.Append(" FROM Tb_Pm_PersonListExtend ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always added, so filedOrder must be a non-empty sort list. Example:
			// Top=10, strWhere="PId='a'" and filedOrder="PpId desc" give select top 10 PpId,...
			// FROM Tb_Pm_PersonListExtend where PId='a' order by PpId desc.
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount, out int Counts, 
            string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// This array is positional: indexes 7 and 8 are the outputs read after the call, so
			// their positions must stay in step with those reads.
			SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar, 255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar, 50),
					new SqlParameter("@PageCount",SqlDbType.Int),
					new SqlParameter("@Counts",SqlDbType.Int)
					};
			// "*" is passed as the field list, so the paging procedure is asked for all columns.
			parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// The caller's condition is placed after WHERE 1=1, so it must be empty or begin with
			// AND. For example, StrCondition " and PId='a'" gives SELECT * FROM
			// Tb_Pm_PersonListExtend WHERE 1=1  and PId='a'.
			parameters[5].Value =  "SELECT * FROM Tb_Pm_PersonListExtend WHERE 1=1 " + StrCondition;
			// PpId is passed by name as the key column for the paging procedure.
			parameters[6].Value = "PpId";
			// Both counts come back only as output parameters, so their direction must be set
			// before the call.
			parameters[7].Direction = ParameterDirection.Output;
			parameters[8].Direction = ParameterDirection.Output;

			DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage",parameters,"RetDataSet");
			// The outputs are read only after RunProcedure returns, once the procedure has filled
			// them.
			PageCount = Convert.ToInt32(parameters[7].Value);
			Counts = Convert.ToInt32(parameters[8].Value);
			return ds;
            
		}

		#endregion  BasicMethod
	}
}
