/*
 * Provides data access for license detail records in Tb_License_LicenseDetail, mapping the
 * Tb_License_LicenseDetail model to and from SQL Server. Writes, deletes, existence checks,
 * single-record reads and paged reads go through stored procedures via DbHelperSQL.RunProcedure.
 * The two unpaged list reads build SELECT text and run it with DbHelperSQL.Query. The only shared
 * state is the helper's connection string, which the constructor sets, so every method depends on
 * an instance having been constructed. Add and Update bind the same thirty parameters by position,
 * and GetModel reads those columns back, parsing numbers and dates only when the column text is
 * non-empty.
 */
namespace ELBELIA.DAL.License
{
    using System;
    using System.Data;
    using System.Text;
    using System.Data.SqlClient;
    using ELBELIA.DBUtility;
    /// <summary>
    /// Holds no data of its own beyond what the constructor assigns on the helper. Each method
    /// builds fresh parameters and makes one database round trip.
    /// </summary>
    public class Dal_Tb_License_LicenseDetail
    {
        public Dal_Tb_License_LicenseDetail()
        {
            // Assigns the connection string on the helper type itself, not on this instance, so it
            // applies to every later DbHelperSQL call until something assigns it again.
            ELBELIA.DBUtility.DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
        }
        /// <summary>
        /// Decides existence from the return value of RunProcedure, not from the out result, which
        /// is never read.
        /// </summary>
        public bool Exists(string LicenseId)
        {
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@LicenseId", SqlDbType.VarChar,50)			};
            parameters[0].Value = LicenseId;
            int cmdresult;
            cmdresult = DbHelperSQL.RunProcedure("Proc_Tb_License_LicenseDetail_Exists", parameters, out result);
            // Only a return of exactly 1 counts as present; any other value, such as 0 or 2,
            // yields false.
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
        /// Inserts one license detail by passing all thirty model fields to the ADD procedure. No
        /// key is generated here, so the caller must already have set LicenseId.
        /// </summary>
        public void Add(ELBELIA.Model.License.Tb_License_LicenseDetail model)
        {
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@LicenseId", SqlDbType.VarChar,36),
					new SqlParameter("@Region", SqlDbType.NVarChar,200),
					new SqlParameter("@CorporateName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseNumber", SqlDbType.NVarChar,200),
					new SqlParameter("@Status", SqlDbType.VarChar,50),
					new SqlParameter("@OneCategory", SqlDbType.VarChar,50),
					new SqlParameter("@TwoCategory", SqlDbType.VarChar,100),
					new SqlParameter("@BusinessScope", SqlDbType.NVarChar,3999),
					new SqlParameter("@IsValid", SqlDbType.Int,4),
					new SqlParameter("@ValidTime", SqlDbType.DateTime),
					new SqlParameter("@CertificationDate", SqlDbType.DateTime),
					new SqlParameter("@CertificationAuthority", SqlDbType.VarChar,200),
					new SqlParameter("@AnnualVerificationRate", SqlDbType.VarChar,50),
					new SqlParameter("@OtherRate", SqlDbType.NVarChar,500),
					new SqlParameter("@NextAnnualVerificationRate", SqlDbType.DateTime),
					new SqlParameter("@DepositoryDepartment", SqlDbType.VarChar,100),
					new SqlParameter("@Custodian", SqlDbType.VarChar,100),
					new SqlParameter("@ContactInformation", SqlDbType.VarChar,50),
					new SqlParameter("@IsOutsource", SqlDbType.Int,4),
					new SqlParameter("@OutsourcingCompany", SqlDbType.NVarChar,200),
					new SqlParameter("@OriginalNumber", SqlDbType.Int,4),
					new SqlParameter("@CopyNumber", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,3000),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@AddPeople", SqlDbType.VarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,20),new SqlParameter("@Type", SqlDbType.VarChar,20)};
            // Values are bound by array index, so index n here must match the nth parameter
            // declared above; inserting a parameter mid-array shifts every later value onto the
            // wrong name. A null string property is passed as null, not DBNull.Value, which
            // ADO.NET treats as the parameter not being supplied.
            parameters[0].Value = model.LicenseId;
            parameters[1].Value = model.Region;
            parameters[2].Value = model.CorporateName;
            parameters[3].Value = model.LicenseName;
            parameters[4].Value = model.LicenseNumber;
            parameters[5].Value = model.Status;
            parameters[6].Value = model.OneCategory;
            parameters[7].Value = model.TwoCategory;
            parameters[8].Value = model.BusinessScope;
            parameters[9].Value = model.IsValid;
            parameters[10].Value = model.ValidTime;
            parameters[11].Value = model.CertificationDate;
            parameters[12].Value = model.CertificationAuthority;
            parameters[13].Value = model.AnnualVerificationRate;
            parameters[14].Value = model.OtherRate;
            parameters[15].Value = model.NextAnnualVerificationRate;
            parameters[16].Value = model.DepositoryDepartment;
            parameters[17].Value = model.Custodian;
            parameters[18].Value = model.ContactInformation;
            parameters[19].Value = model.IsOutsource;
            parameters[20].Value = model.OutsourcingCompany;
            parameters[21].Value = model.OriginalNumber;
            parameters[22].Value = model.CopyNumber;
            parameters[23].Value = model.Remark;
            parameters[24].Value = model.AddTime;
            parameters[25].Value = model.AddPeople;
            parameters[26].Value = model.IsDelete;
            parameters[27].Value = model.CommID;
            parameters[28].Value = model.OrganCode;
            parameters[29].Value = model.Type;
            // Neither the return value nor the out result is checked, so the caller gets no
            // confirmation that a row was written.
            DbHelperSQL.RunProcedure("Proc_Tb_License_LicenseDetail_ADD", parameters, out result);
        }
        /// <summary>
        /// Sends every field, including AddTime, AddPeople and IsDelete, to the Update procedure
        /// along with LicenseId. A model built from scratch carries defaults for fields it never
        /// set, so load it with GetModel and change only what is needed to keep the other values as
        /// they were.
        /// </summary>
        public void Update(ELBELIA.Model.License.Tb_License_LicenseDetail model)
        {
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@LicenseId", SqlDbType.VarChar,36),
					new SqlParameter("@Region", SqlDbType.NVarChar,200),
					new SqlParameter("@CorporateName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseName", SqlDbType.NVarChar,500),
					new SqlParameter("@LicenseNumber", SqlDbType.NVarChar,200),
					new SqlParameter("@Status", SqlDbType.VarChar,50),
					new SqlParameter("@OneCategory", SqlDbType.VarChar,50),
					new SqlParameter("@TwoCategory", SqlDbType.VarChar,100),
					new SqlParameter("@BusinessScope", SqlDbType.NVarChar,3999),
					new SqlParameter("@IsValid", SqlDbType.Int,4),
					new SqlParameter("@ValidTime", SqlDbType.DateTime),
					new SqlParameter("@CertificationDate", SqlDbType.DateTime),
					new SqlParameter("@CertificationAuthority", SqlDbType.VarChar,200),
					new SqlParameter("@AnnualVerificationRate", SqlDbType.VarChar,50),
					new SqlParameter("@OtherRate", SqlDbType.NVarChar,500),
					new SqlParameter("@NextAnnualVerificationRate", SqlDbType.DateTime),
					new SqlParameter("@DepositoryDepartment", SqlDbType.VarChar,100),
					new SqlParameter("@Custodian", SqlDbType.VarChar,100),
					new SqlParameter("@ContactInformation", SqlDbType.VarChar,50),
					new SqlParameter("@IsOutsource", SqlDbType.Int,4),
					new SqlParameter("@OutsourcingCompany", SqlDbType.NVarChar,200),
					new SqlParameter("@OriginalNumber", SqlDbType.Int,4),
					new SqlParameter("@CopyNumber", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,3000),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@AddPeople", SqlDbType.VarChar,50),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,20),new SqlParameter("@Type", SqlDbType.VarChar,20)};
            // Uses the same positional binding as Add, so the two parameter arrays must stay
            // identical in order, type and size if either changes.
            parameters[0].Value = model.LicenseId;
            parameters[1].Value = model.Region;
            parameters[2].Value = model.CorporateName;
            parameters[3].Value = model.LicenseName;
            parameters[4].Value = model.LicenseNumber;
            parameters[5].Value = model.Status;
            parameters[6].Value = model.OneCategory;
            parameters[7].Value = model.TwoCategory;
            parameters[8].Value = model.BusinessScope;
            parameters[9].Value = model.IsValid;
            parameters[10].Value = model.ValidTime;
            parameters[11].Value = model.CertificationDate;
            parameters[12].Value = model.CertificationAuthority;
            parameters[13].Value = model.AnnualVerificationRate;
            parameters[14].Value = model.OtherRate;
            parameters[15].Value = model.NextAnnualVerificationRate;
            parameters[16].Value = model.DepositoryDepartment;
            parameters[17].Value = model.Custodian;
            parameters[18].Value = model.ContactInformation;
            parameters[19].Value = model.IsOutsource;
            parameters[20].Value = model.OutsourcingCompany;
            parameters[21].Value = model.OriginalNumber;
            parameters[22].Value = model.CopyNumber;
            parameters[23].Value = model.Remark;
            parameters[24].Value = model.AddTime;
            parameters[25].Value = model.AddPeople;
            parameters[26].Value = model.IsDelete;
            parameters[27].Value = model.CommID;
            parameters[28].Value = model.OrganCode;
            parameters[29].Value = model.Type;
            DbHelperSQL.RunProcedure("Proc_Tb_License_LicenseDetail_Update", parameters, out result);
        }
        /// <summary>
        /// Calls the Delete procedure for one LicenseId and ignores its return value and out
        /// result, so an id that does not exist produces no error from this method.
        /// </summary>
        public void Delete(string LicenseId)
        {
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@LicenseId", SqlDbType.VarChar,50)			};
            parameters[0].Value = LicenseId;
            DbHelperSQL.RunProcedure("Proc_Tb_License_LicenseDetail_Delete", parameters, out result);
        }
        /// <summary>
        /// Fetches by LicenseId and maps only the first row of the first table. Returns null when
        /// that table is empty, so callers must check for null before use.
        /// </summary>
        public ELBELIA.Model.License.Tb_License_LicenseDetail GetModel(string LicenseId)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@LicenseId", SqlDbType.VarChar,50)			};
            parameters[0].Value = LicenseId;
            ELBELIA.Model.License.Tb_License_LicenseDetail model = new ELBELIA.Model.License.Tb_License_LicenseDetail();
            DataSet ds;
            ds = DbHelperSQL.RunProcedure("Proc_Tb_License_LicenseDetail_GetModel", parameters, "ds");
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Text columns go through ToString, so a database NULL (DBNull) becomes an empty
                // string rather than null.
                model.LicenseId = ds.Tables[0].Rows[0]["LicenseId"].ToString();
                model.Region = ds.Tables[0].Rows[0]["Region"].ToString();
                model.CorporateName = ds.Tables[0].Rows[0]["CorporateName"].ToString();
                model.LicenseName = ds.Tables[0].Rows[0]["LicenseName"].ToString();
                model.LicenseNumber = ds.Tables[0].Rows[0]["LicenseNumber"].ToString();
                model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
                model.OneCategory = ds.Tables[0].Rows[0]["OneCategory"].ToString();
                model.TwoCategory = ds.Tables[0].Rows[0]["TwoCategory"].ToString();
                model.BusinessScope = ds.Tables[0].Rows[0]["BusinessScope"].ToString();
                // Numeric and date columns are parsed only when their text is non-empty. For a
                // NULL IsValid, ToString gives "" and the property keeps the model's default. A
                // stored 1 gives "1", and int.Parse sets IsValid to 1.
                if (ds.Tables[0].Rows[0]["IsValid"].ToString() != "")
                {
                    model.IsValid = int.Parse(ds.Tables[0].Rows[0]["IsValid"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ValidTime"].ToString() != "")
                {
                    // DateTime.Parse reads text that ToString produced in the current culture, so
                    // the round trip is consistent within one process.
                    model.ValidTime = DateTime.Parse(ds.Tables[0].Rows[0]["ValidTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CertificationDate"].ToString() != "")
                {
                    model.CertificationDate = DateTime.Parse(ds.Tables[0].Rows[0]["CertificationDate"].ToString());
                }
                model.CertificationAuthority = ds.Tables[0].Rows[0]["CertificationAuthority"].ToString();
                model.AnnualVerificationRate = ds.Tables[0].Rows[0]["AnnualVerificationRate"].ToString();
                model.OtherRate = ds.Tables[0].Rows[0]["OtherRate"].ToString();
                if (ds.Tables[0].Rows[0]["NextAnnualVerificationRate"].ToString() != "")
                {
                    model.NextAnnualVerificationRate = DateTime.Parse(ds.Tables[0].Rows[0]["NextAnnualVerificationRate"].ToString());
                }
                model.DepositoryDepartment = ds.Tables[0].Rows[0]["DepositoryDepartment"].ToString();
                model.Custodian = ds.Tables[0].Rows[0]["Custodian"].ToString();
                model.ContactInformation = ds.Tables[0].Rows[0]["ContactInformation"].ToString();
                if (ds.Tables[0].Rows[0]["IsOutsource"].ToString() != "")
                {
                    model.IsOutsource = int.Parse(ds.Tables[0].Rows[0]["IsOutsource"].ToString());
                }
                model.OutsourcingCompany = ds.Tables[0].Rows[0]["OutsourcingCompany"].ToString();
                if (ds.Tables[0].Rows[0]["OriginalNumber"].ToString() != "")
                {
                    model.OriginalNumber = int.Parse(ds.Tables[0].Rows[0]["OriginalNumber"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CopyNumber"].ToString() != "")
                {
                    model.CopyNumber = int.Parse(ds.Tables[0].Rows[0]["CopyNumber"].ToString());
                }
                model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
                if (ds.Tables[0].Rows[0]["AddTime"].ToString() != "")
                {
                    model.AddTime = DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
                }
                model.AddPeople = ds.Tables[0].Rows[0]["AddPeople"].ToString();
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
                {
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CommID"].ToString() != "")
                {
                    model.CommID = int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
                }
                model.OrganCode = ds.Tables[0].Rows[0]["OrganCode"].ToString();
                model.Type = ds.Tables[0].Rows[0]["Type"].ToString();
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns all thirty columns for rows matching strWhere, which is inserted verbatim after
        /// "where", so pass a bare condition without the keyword. An empty or whitespace-only
        /// string returns the whole table, and a null string throws on Trim. For example,
        /// "IsDelete=0" ends the query with "FROM Tb_License_LicenseDetail  where IsDelete=0".
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select LicenseId,Region,CorporateName,LicenseName,LicenseNumber,Status,OneCategory,TwoCategory,BusinessScope,IsValid,ValidTime,CertificationDate,CertificationAuthority,AnnualVerificationRate,OtherRate,NextAnnualVerificationRate,DepositoryDepartment,Custodian,ContactInformation,IsOutsource,OutsourcingCompany,OriginalNumber,CopyNumber,Remark,AddTime,AddPeople,IsDelete,CommID,OrganCode,Type ");
            strSql.Append(" FROM Tb_License_LicenseDetail ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // A Top of 0 or less leaves out the TOP clause and returns every matching row; Top =
            // 10 gives "select  top 10 LicenseId,...". The order clause is always appended, so
            // filedOrder must name at least one column, such as "AddTime desc".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" LicenseId,Region,CorporateName,LicenseName,LicenseNumber,Status,OneCategory,TwoCategory,BusinessScope,IsValid,ValidTime,CertificationDate,CertificationAuthority,AnnualVerificationRate,OtherRate,NextAnnualVerificationRate,DepositoryDepartment,Custodian,ContactInformation,IsOutsource,OutsourcingCompany,OriginalNumber,CopyNumber,Remark,AddTime,AddPeople,IsDelete,CommID,OrganCode,Type ");
            strSql.Append(" FROM Tb_License_LicenseDetail ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // Hands paging to the Proc_System_TurnPage procedure, passing a complete inner query
            // as text plus a key column name. The page count and total row count come back through
            // two output parameters.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4),
					new SqlParameter("@Counts", SqlDbType.Int,4)};
            // "*" selects every column of the inner query.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // The inner query ends in WHERE 1=1, so StrCondition can be empty or start with a
            // connective, and it is appended verbatim. For example, " and IsDelete=0" gives
            // "SELECT * FROM Tb_License_LicenseDetail WHERE 1=1  and IsDelete=0".
            parameters[5].Value = "SELECT * FROM Tb_License_LicenseDetail WHERE 1=1 " + StrCondition;
            // Names LicenseId as the @Id value, the same key column every other method in this
            // class uses.
            parameters[6].Value = "LicenseId";
            // Marking these two as Output lets the procedure fill them. Their values exist only
            // after RunProcedure returns, which is why they are read below the call.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;
            DataSet ds;
            ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // Both out parameters are assigned only here, after the procedure has run, from the
            // two output values.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
    }
}
