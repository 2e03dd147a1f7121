/*
 * Reads and writes rows of the Tb_SealRegistration_History table, mostly through stored procedures
 * and partly through SQL text built from caller-supplied fragments. The constructor assigns the
 * static DbHelperSQL.ConnectionString, so an instance must exist before any method runs, and
 * creating one changes the connection for every other DbHelperSQL caller. Add and Update both send
 * the same 65-parameter set built by GetSqlParameter. GetModel runs a procedure and passes the
 * returned DataSet to BindData, which maps its first row back into a model. The list methods
 * return raw DataSets, one of them paged through a shared paging procedure that reports page and
 * row counts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.HSPR
{
	/// <summary>
	/// 数据访问类:Tb_SealRegistration_History
	/// </summary>
	public class Dal_Tb_SealRegistration_History
	{
		/// <summary>
		/// Every method below runs through DbHelperSQL with whatever connection string it holds at
		/// call time, so this assignment is what directs them to the private database.
		/// </summary>
		public Dal_Tb_SealRegistration_History()
		{
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}


        #region  BasicMethod
        /// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(Guid Id)
		{
            // Filled by RunProcedure as an out argument but never read; only the method's return
            // value decides the answer.
            int result;
            // Here Id travels as a UniqueIdentifier, while GetSqlParameter and GetModel send it as
            // VarChar(38), so the procedures receive the key in two different SQL types.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.UniqueIdentifier)			};
            parameters[0].Value = Id;

            string sp_name = "Proc_Tb_SealRegistration_History_Exists";
            int retVal = DbHelperSQL.RunProcedure(sp_name, parameters, out result);
            // A return value of exactly 1 means the record exists. Any other value, including 0 or
            // a larger count, gives false.
            if (retVal == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
		}

        //获取参数列表
        private SqlParameter[] GetSqlParameter(ELBELIA.Model.HSPR.Tb_SealRegistration_History model)
        {
            // The order of this array is a contract with the assignments below, which write by
            // index: inserting or removing a parameter here shifts every later index. For example,
            // UpdateDate is the last entry at index 64. Both the insert and the update procedures
            // must accept all 65 of these names.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,38),
					new SqlParameter("@OrganId", SqlDbType.VarChar,38),
					new SqlParameter("@CommId", SqlDbType.VarChar,38),
					new SqlParameter("@SealName", SqlDbType.NVarChar,300),
					new SqlParameter("@Type", SqlDbType.NVarChar,80),
					new SqlParameter("@Property", SqlDbType.NVarChar,80),
					new SqlParameter("@Status", SqlDbType.NVarChar,80),
					new SqlParameter("@RecordsStatus", SqlDbType.NVarChar,80),
					new SqlParameter("@BeginTime", SqlDbType.DateTime),
					new SqlParameter("@CustodyDepartment", SqlDbType.NVarChar,80),
					new SqlParameter("@CustodyMan", SqlDbType.NVarChar,80),
					new SqlParameter("@ContactPhone", SqlDbType.NVarChar,80),
					new SqlParameter("@BIPOdd", SqlDbType.NVarChar,80),
					new SqlParameter("@Remark", SqlDbType.Text),
					new SqlParameter("@FileURL", SqlDbType.Text),
					new SqlParameter("@FileURLName", SqlDbType.NVarChar,1880),
					new SqlParameter("@SignInPath", SqlDbType.Text),
					new SqlParameter("@SignInPathName", SqlDbType.NVarChar,1880),
					new SqlParameter("@RecordPath", SqlDbType.Text),
					new SqlParameter("@RecordPathName", SqlDbType.NVarChar,1880),
					new SqlParameter("@SealNumber", SqlDbType.VarChar,50),
					new SqlParameter("@OldSealNumber", SqlDbType.VarChar,50),
					new SqlParameter("@ScrapDateTime", SqlDbType.DateTime),
					new SqlParameter("@IsHandOver", SqlDbType.Bit,1),
					new SqlParameter("@BIPDestroyOdd", SqlDbType.NVarChar,80),
					new SqlParameter("@DestroyTableFileName", SqlDbType.Text),
					new SqlParameter("@DestroyTableFilePath", SqlDbType.Text),
					new SqlParameter("@DestroyProveFileName", SqlDbType.Text),
					new SqlParameter("@DestroyProveFilePath", SqlDbType.Text),
					new SqlParameter("@IsDelete", SqlDbType.Bit,1),
					new SqlParameter("@ConfirmUserCode", SqlDbType.VarChar,38),
					new SqlParameter("@ConfirmDate", SqlDbType.DateTime),
					new SqlParameter("@ConfirmState", SqlDbType.Int,4),
					new SqlParameter("@IsBorrow", SqlDbType.Bit,1),
					new SqlParameter("@ConfirmUserCodeName", SqlDbType.VarChar,38),
					new SqlParameter("@IsBorrowName", SqlDbType.VarChar,38),
					new SqlParameter("@IsDeleteName", SqlDbType.VarChar,38),
					new SqlParameter("@IsHandOverName", SqlDbType.VarChar,38),
					new SqlParameter("@OrganName", SqlDbType.VarChar,38),
					new SqlParameter("@CommName", SqlDbType.VarChar,38),
					new SqlParameter("@StatusName", SqlDbType.VarChar,38),
					new SqlParameter("@RecordName", SqlDbType.VarChar,38),
					new SqlParameter("@TypeName", SqlDbType.VarChar,38),
					new SqlParameter("@PropertyName", SqlDbType.VarChar,38),
					new SqlParameter("@SRID", SqlDbType.VarChar,38),
					new SqlParameter("@BorrowType", SqlDbType.Int,4),
					new SqlParameter("@BorrowTypeName", SqlDbType.VarChar,38),
					new SqlParameter("@BorrowDepartment", SqlDbType.VarChar,38),
					new SqlParameter("@BorrowDepartmentName", SqlDbType.VarChar,38),
					new SqlParameter("@BorrowPeople", SqlDbType.VarChar,38),
					new SqlParameter("@BorrowPeopleName", SqlDbType.VarChar,38),
					new SqlParameter("@BIPBorrowOdd", SqlDbType.VarChar,80),
					new SqlParameter("@Contact", SqlDbType.VarChar,20),
					new SqlParameter("@DateOfLanDate", SqlDbType.DateTime),
					new SqlParameter("@ExpectedReturnDate", SqlDbType.DateTime),
					new SqlParameter("@ActualReturnDate", SqlDbType.DateTime),
					new SqlParameter("@BorrowRemark", SqlDbType.VarChar,1000),
					new SqlParameter("@UpID", SqlDbType.VarChar,38),
					new SqlParameter("@UpdateOptName", SqlDbType.VarChar,20),
					new SqlParameter("@RecordID", SqlDbType.VarChar,38),
					new SqlParameter("@RecordDate", SqlDbType.DateTime),
					new SqlParameter("@OptUserID", SqlDbType.VarChar,38),
					new SqlParameter("@OptUserName", SqlDbType.VarChar,38),
					new SqlParameter("@UpdateMan", SqlDbType.VarChar,20),
					new SqlParameter("@UpdateDate", SqlDbType.DateTime)			};
            // Values are copied from the model one-to-one by index; each line must stay aligned
            // with the declaration at the same position above.
            parameters[0].Value = model.Id;
            parameters[1].Value = model.OrganId;
            parameters[2].Value = model.CommId;
            parameters[3].Value = model.SealName;
            parameters[4].Value = model.Type;
            parameters[5].Value = model.Property;
            parameters[6].Value = model.Status;
            parameters[7].Value = model.RecordsStatus;
            parameters[8].Value = model.BeginTime;
            parameters[9].Value = model.CustodyDepartment;
            parameters[10].Value = model.CustodyMan;
            parameters[11].Value = model.ContactPhone;
            parameters[12].Value = model.BIPOdd;
            parameters[13].Value = model.Remark;
            parameters[14].Value = model.FileURL;
            parameters[15].Value = model.FileURLName;
            parameters[16].Value = model.SignInPath;
            parameters[17].Value = model.SignInPathName;
            parameters[18].Value = model.RecordPath;
            parameters[19].Value = model.RecordPathName;
            parameters[20].Value = model.SealNumber;
            parameters[21].Value = model.OldSealNumber;
            parameters[22].Value = model.ScrapDateTime;
            parameters[23].Value = model.IsHandOver;
            parameters[24].Value = model.BIPDestroyOdd;
            parameters[25].Value = model.DestroyTableFileName;
            parameters[26].Value = model.DestroyTableFilePath;
            parameters[27].Value = model.DestroyProveFileName;
            parameters[28].Value = model.DestroyProveFilePath;
            parameters[29].Value = model.IsDelete;
            parameters[30].Value = model.ConfirmUserCode;
            parameters[31].Value = model.ConfirmDate;
            parameters[32].Value = model.ConfirmState;
            parameters[33].Value = model.IsBorrow;
            parameters[34].Value = model.ConfirmUserCodeName;
            parameters[35].Value = model.IsBorrowName;
            parameters[36].Value = model.IsDeleteName;
            parameters[37].Value = model.IsHandOverName;
            parameters[38].Value = model.OrganName;
            parameters[39].Value = model.CommName;
            parameters[40].Value = model.StatusName;
            parameters[41].Value = model.RecordName;
            parameters[42].Value = model.TypeName;
            parameters[43].Value = model.PropertyName;
            parameters[44].Value = model.SRID;
            parameters[45].Value = model.BorrowType;
            parameters[46].Value = model.BorrowTypeName;
            parameters[47].Value = model.BorrowDepartment;
            parameters[48].Value = model.BorrowDepartmentName;
            parameters[49].Value = model.BorrowPeople;
            parameters[50].Value = model.BorrowPeopleName;
            parameters[51].Value = model.BIPBorrowOdd;
            parameters[52].Value = model.Contact;
            parameters[53].Value = model.DateOfLanDate;
            parameters[54].Value = model.ExpectedReturnDate;
            parameters[55].Value = model.ActualReturnDate;
            parameters[56].Value = model.BorrowRemark;
            parameters[57].Value = model.UpID;
            parameters[58].Value = model.UpdateOptName;
            parameters[59].Value = model.RecordID;
            parameters[60].Value = model.RecordDate;
            parameters[61].Value = model.OptUserID;
            parameters[62].Value = model.OptUserName;
            parameters[63].Value = model.UpdateMan;
            parameters[64].Value = model.UpdateDate;
            // Callers receive a new array on each call, so Add and Update never share parameter
            // objects between executions.
            return parameters;
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ELBELIA.Model.HSPR.Tb_SealRegistration_History model)
		{
            // Builds the full parameter set and runs the insert procedure; nothing is returned,
            // and the out count from RunProcedure is discarded.
            string sp_name = "Proc_Tb_SealRegistration_History_Insert";

            int result;
            IDataParameter[] parameters = GetSqlParameter(model);
            DbHelperSQL.RunProcedure(sp_name, parameters, out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.HSPR.Tb_SealRegistration_History model)
		{
            // Uses exactly the same 65 parameters as Add, so the update procedure has to locate
            // the row by the @Id value inside that set.
            string sp_name = "Proc_Tb_SealRegistration_History_Update";

            int result;
            IDataParameter[] parameters = GetSqlParameter(model);
            DbHelperSQL.RunProcedure(sp_name, parameters, out result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(Guid Id)
		{
            // The affected-row count comes back in result but is not checked, so deleting an Id
            // that matches nothing completes without any signal to the caller.
            int result;
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.UniqueIdentifier)			};
            parameters[0].Value = Id;

            string sp_name = "Proc_Tb_SealRegistration_History_Delete";
            DbHelperSQL.RunProcedure(sp_name, parameters, out result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.HSPR.Tb_SealRegistration_History GetModel(string Id)
		{
            // Id is passed as a string of up to 38 characters instead of a Guid, so callers can
            // hand in the text form of the key directly.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,38)			};
            parameters[0].Value = Id;

            // This instance is never used; the result comes entirely from BindData.
            ELBELIA.Model.HSPR.Tb_SealRegistration_History model = new ELBELIA.Model.HSPR.Tb_SealRegistration_History();
            string sp_name = "Proc_Tb_SealRegistration_History_GetModel";
            // The "ds" argument names the table inside the returned DataSet; BindData reads
            // Tables[0] regardless of that name.
            DataSet ds = DbHelperSQL.RunProcedure(sp_name, parameters, "ds");

            // Returns null when the procedure yields no rows, so callers must check for null
            // before using the model.
            return BindData(ds);
		}
		/// <summary>
		/// 数据绑定
		/// </summary>
		private ELBELIA.Model.HSPR.Tb_SealRegistration_History BindData(DataSet ds)
		{
			// Only the first row of the first table is read. Further rows are ignored, and the
			// method expects the DataSet to hold at least one table.
			ELBELIA.Model.HSPR.Tb_SealRegistration_History model=new ELBELIA.Model.HSPR.Tb_SealRegistration_History();
            // When there are zero rows, this fresh model is discarded and null is returned
            // instead.
            if (ds.Tables[0].Rows.Count > 0)
			{
				//Id
				if(ds.Tables[0].Rows[0]["Id"].ToString()!="")
				{
					// A DBNull column turns into "" through ToString(), so this guard leaves Id at
					// the model's default when the column is empty.
					model.Id= ds.Tables[0].Rows[0]["Id"].ToString();
				}
				//OrganId
				model.OrganId = ds.Tables[0].Rows[0]["OrganId"].ToString();
				//CommId
				model.CommId = ds.Tables[0].Rows[0]["CommId"].ToString();
				//SealName
				model.SealName = ds.Tables[0].Rows[0]["SealName"].ToString();
				//Type
				model.Type = ds.Tables[0].Rows[0]["Type"].ToString();
				//Property
				model.Property = ds.Tables[0].Rows[0]["Property"].ToString();
				//Status
				model.Status = ds.Tables[0].Rows[0]["Status"].ToString();
				//RecordsStatus
				model.RecordsStatus = ds.Tables[0].Rows[0]["RecordsStatus"].ToString();
				//BeginTime
				if(ds.Tables[0].Rows[0]["BeginTime"].ToString()!="")
				{
					// Dates make a round trip through text: the DateTime in the row is formatted
					// with ToString() and parsed back with DateTime.Parse, both under the current
					// culture. An empty column leaves the model's own default untouched.
					model.BeginTime = DateTime.Parse(ds.Tables[0].Rows[0]["BeginTime"].ToString());
				}
				//CustodyDepartment
				model.CustodyDepartment = ds.Tables[0].Rows[0]["CustodyDepartment"].ToString();
				//CustodyMan
				model.CustodyMan = ds.Tables[0].Rows[0]["CustodyMan"].ToString();
				//ContactPhone
				model.ContactPhone = ds.Tables[0].Rows[0]["ContactPhone"].ToString();
				//BIPOdd
				model.BIPOdd = ds.Tables[0].Rows[0]["BIPOdd"].ToString();
				//Remark
				model.Remark = ds.Tables[0].Rows[0]["Remark"].ToString();
				//FileURL
				model.FileURL = ds.Tables[0].Rows[0]["FileURL"].ToString();
				//FileURLName
				model.FileURLName = ds.Tables[0].Rows[0]["FileURLName"].ToString();
				//SignInPath
				model.SignInPath = ds.Tables[0].Rows[0]["SignInPath"].ToString();
				//SignInPathName
				model.SignInPathName = ds.Tables[0].Rows[0]["SignInPathName"].ToString();
				//RecordPath
				model.RecordPath = ds.Tables[0].Rows[0]["RecordPath"].ToString();
				//RecordPathName
				model.RecordPathName = ds.Tables[0].Rows[0]["RecordPathName"].ToString();
				//SealNumber
				model.SealNumber = ds.Tables[0].Rows[0]["SealNumber"].ToString();
				//OldSealNumber
				model.OldSealNumber = ds.Tables[0].Rows[0]["OldSealNumber"].ToString();
				//ScrapDateTime
				if(ds.Tables[0].Rows[0]["ScrapDateTime"].ToString()!="")
				{
					// ScrapDateTime follows the same empty-check-then-parse rule as BeginTime.
					model.ScrapDateTime = DateTime.Parse(ds.Tables[0].Rows[0]["ScrapDateTime"].ToString());
				}
				//IsHandOver
				if(ds.Tables[0].Rows[0]["IsHandOver"].ToString()!="")
				{
					// The check accepts "1" or any casing of "true" as true. For example, a bit
					// column arriving as a Boolean prints "True", which is lowered to "true" and
					// gives true, while "0" or "False" gives false. An empty value (DBNull) skips
					// the assignment entirely.
					if((ds.Tables[0].Rows[0]["IsHandOver"].ToString()=="1")||(ds.Tables[0].Rows[0]["IsHandOver"].ToString().ToLower()=="true"))
					{
						model.IsHandOver = true;
					}
					else
					{
						model.IsHandOver = false;
					}
				}
				//BIPDestroyOdd
				model.BIPDestroyOdd = ds.Tables[0].Rows[0]["BIPDestroyOdd"].ToString();
				//DestroyTableFileName
				model.DestroyTableFileName = ds.Tables[0].Rows[0]["DestroyTableFileName"].ToString();
				//DestroyTableFilePath
				model.DestroyTableFilePath = ds.Tables[0].Rows[0]["DestroyTableFilePath"].ToString();
				//DestroyProveFileName
				model.DestroyProveFileName = ds.Tables[0].Rows[0]["DestroyProveFileName"].ToString();
				//DestroyProveFilePath
				model.DestroyProveFilePath = ds.Tables[0].Rows[0]["DestroyProveFilePath"].ToString();
				//IsDelete
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					// IsDelete is decoded with the same "1" or "true" rule as IsHandOver.
					if((ds.Tables[0].Rows[0]["IsDelete"].ToString()=="1")||(ds.Tables[0].Rows[0]["IsDelete"].ToString().ToLower()=="true"))
					{
						model.IsDelete = true;
					}
					else
					{
						model.IsDelete = false;
					}
				}
				//ConfirmUserCode
				model.ConfirmUserCode = ds.Tables[0].Rows[0]["ConfirmUserCode"].ToString();
				//ConfirmDate
				if(ds.Tables[0].Rows[0]["ConfirmDate"].ToString()!="")
				{
					model.ConfirmDate = DateTime.Parse(ds.Tables[0].Rows[0]["ConfirmDate"].ToString());
				}
				//ConfirmState
				if(ds.Tables[0].Rows[0]["ConfirmState"].ToString()!="")
				{
					// int.Parse throws on any text that is not a whole number. A DBNull column
					// never reaches this line because of the empty check.
					model.ConfirmState=int.Parse(ds.Tables[0].Rows[0]["ConfirmState"].ToString());
				}
				//IsBorrow
				if(ds.Tables[0].Rows[0]["IsBorrow"].ToString()!="")
				{
					// IsBorrow is decoded with the same "1" or "true" rule as the other flags.
					if((ds.Tables[0].Rows[0]["IsBorrow"].ToString()=="1")||(ds.Tables[0].Rows[0]["IsBorrow"].ToString().ToLower()=="true"))
					{
						model.IsBorrow = true;
					}
					else
					{
						model.IsBorrow = false;
					}
				}
				//ConfirmUserCodeName
				model.ConfirmUserCodeName = ds.Tables[0].Rows[0]["ConfirmUserCodeName"].ToString();
				//IsBorrowName
				model.IsBorrowName = ds.Tables[0].Rows[0]["IsBorrowName"].ToString();
				//IsDeleteName
				model.IsDeleteName = ds.Tables[0].Rows[0]["IsDeleteName"].ToString();
				//IsHandOverName
				model.IsHandOverName = ds.Tables[0].Rows[0]["IsHandOverName"].ToString();
				//OrganName
				model.OrganName = ds.Tables[0].Rows[0]["OrganName"].ToString();
				//CommName
				model.CommName = ds.Tables[0].Rows[0]["CommName"].ToString();
				//StatusName
				model.StatusName = ds.Tables[0].Rows[0]["StatusName"].ToString();
				//RecordName
				model.RecordName = ds.Tables[0].Rows[0]["RecordName"].ToString();
				//TypeName
				model.TypeName = ds.Tables[0].Rows[0]["TypeName"].ToString();
				//PropertyName
				model.PropertyName = ds.Tables[0].Rows[0]["PropertyName"].ToString();
				//SRID
				model.SRID = ds.Tables[0].Rows[0]["SRID"].ToString();
				//BorrowType
				if(ds.Tables[0].Rows[0]["BorrowType"].ToString()!="")
				{
					// BorrowType gets the same guarded integer parse as ConfirmState.
					model.BorrowType=int.Parse(ds.Tables[0].Rows[0]["BorrowType"].ToString());
				}
				//BorrowTypeName
				model.BorrowTypeName = ds.Tables[0].Rows[0]["BorrowTypeName"].ToString();
				//BorrowDepartment
				model.BorrowDepartment = ds.Tables[0].Rows[0]["BorrowDepartment"].ToString();
				//BorrowDepartmentName
				model.BorrowDepartmentName = ds.Tables[0].Rows[0]["BorrowDepartmentName"].ToString();
				//BorrowPeople
				model.BorrowPeople = ds.Tables[0].Rows[0]["BorrowPeople"].ToString();
				//BorrowPeopleName
				model.BorrowPeopleName = ds.Tables[0].Rows[0]["BorrowPeopleName"].ToString();
				//BIPBorrowOdd
				model.BIPBorrowOdd = ds.Tables[0].Rows[0]["BIPBorrowOdd"].ToString();
				//Contact
				model.Contact = ds.Tables[0].Rows[0]["Contact"].ToString();
				//DateOfLanDate
				if(ds.Tables[0].Rows[0]["DateOfLanDate"].ToString()!="")
				{
					// Each of the three borrow dates is parsed only when its column is non-empty.
					model.DateOfLanDate = DateTime.Parse(ds.Tables[0].Rows[0]["DateOfLanDate"].ToString());
				}
				//ExpectedReturnDate
				if(ds.Tables[0].Rows[0]["ExpectedReturnDate"].ToString()!="")
				{
					model.ExpectedReturnDate = DateTime.Parse(ds.Tables[0].Rows[0]["ExpectedReturnDate"].ToString());
				}
				//ActualReturnDate
				if(ds.Tables[0].Rows[0]["ActualReturnDate"].ToString()!="")
				{
					model.ActualReturnDate = DateTime.Parse(ds.Tables[0].Rows[0]["ActualReturnDate"].ToString());
				}
				//BorrowRemark
				model.BorrowRemark = ds.Tables[0].Rows[0]["BorrowRemark"].ToString();
				//UpID
				model.UpID = ds.Tables[0].Rows[0]["UpID"].ToString();
				//UpdateOptName
				model.UpdateOptName = ds.Tables[0].Rows[0]["UpdateOptName"].ToString();
				//RecordID
				model.RecordID = ds.Tables[0].Rows[0]["RecordID"].ToString();
				//RecordDate
				if(ds.Tables[0].Rows[0]["RecordDate"].ToString()!="")
				{
					model.RecordDate = DateTime.Parse(ds.Tables[0].Rows[0]["RecordDate"].ToString());
				}
				//OptUserID
				model.OptUserID = ds.Tables[0].Rows[0]["OptUserID"].ToString();
				//OptUserName
				model.OptUserName = ds.Tables[0].Rows[0]["OptUserName"].ToString();
				// UpdateMan and UpdateDate are sent by GetSqlParameter but are not read back here,
				// so a model loaded this way keeps their default values.
				return model;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// Returns at most one row, the most recent by RecordDate among the rows matching strWhere.
        /// The fragment is appended verbatim after "where", so it must be valid SQL. A
        /// whitespace-only value means no filter, and a null value throws on Trim().
        /// </summary>
        public DataSet GetModelWhere(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 *");
            strSql.Append(" FROM Tb_SealRegistration_History ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Sorting by RecordDate descending is what makes "top 1" pick the newest history entry
            // instead of an arbitrary one.
            strSql.Append(" order by RecordDate desc ");
            DataSet ds = DbHelperSQL.Query(strSql.ToString());
            return ds;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			// The column list is fixed text, so the returned table's columns are exactly these
			// names whatever the model contains; no ORDER BY is added, so row order is up to the
			// server.
			strSql.Append("select Id,OrganId,CommId,SealName,Type,Property,Status,RecordsStatus,BeginTime,EndTime,CustodyDepartment,CustodyMan,ContactPhone,BIPOdd,BorrowStatus,AffirmTime,AffirmMan,FileURL,SignInPath,SignInPathName,RecordPath,RecordPathName,FileURLName,SealNumber,OldSealNumber,ScrapDateTime,IsHandOver,BIPDestroyOdd,DestroyTableFileName,DestroyTableFilePath,DestroyProveFileName,DestroyProveFilePath,BIPOddHeavyMoment,OrganName,CommName,StatusName,RecordName,TypeName,PropertyName,BorrowTypeName,BorrowDepartmentName,BorrowPeopleName,BorrowType,BorrowDepartment,BorrowPeople,BIPBorrowOdd,Contact,DateOfLan,ExpectedReturnDate,ActualReturnDate,Remark,insertDate,UpID,IsDelete,ConfirmUserID,ConfirmUserName,ConfirmDate,ConfirmState,ConfirmStateName,UpdateOptName ");
			strSql.Append(" FROM Tb_SealRegistration_History ");
			// strWhere is appended without a leading "and", so it must be a complete condition
			// such as "CommId='x'", and a null value throws on Trim().
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Top of 0 or less omits the limit and returns every matching row. For example, Top =
            // 10 produces "select  top 10 Id,...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" Id,OrganId,CommId,SealName,Type,Property,Status,RecordsStatus,BeginTime,EndTime,CustodyDepartment,CustodyMan,ContactPhone,BIPOdd,BorrowStatus,AffirmTime,AffirmMan,FileURL,SignInPath,SignInPathName,RecordPath,RecordPathName,FileURLName,SealNumber,OldSealNumber,ScrapDateTime,IsHandOver,BIPDestroyOdd,DestroyTableFileName,DestroyTableFilePath,DestroyProveFileName,DestroyProveFilePath,BIPOddHeavyMoment,OrganName,CommName,StatusName,RecordName,TypeName,PropertyName,BorrowTypeName,BorrowDepartmentName,BorrowPeopleName,BorrowType,BorrowDepartment,BorrowPeople,BIPBorrowOdd,Contact,DateOfLan,ExpectedReturnDate,ActualReturnDate,Remark,insertDate,UpID,IsDelete,ConfirmUserID,ConfirmUserName,ConfirmDate,ConfirmState,ConfirmStateName,UpdateOptName ");
            strSql.Append(" FROM Tb_SealRegistration_History ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The ORDER BY clause is always added, so filedOrder must hold a non-empty sort
            // expression such as "RecordDate desc".
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
            // The parameter names and the two output parameters form the interface of
            // Proc_System_TurnPage. PageCount and Counts are declared as output Ints so the
            // procedure can write the totals back into them.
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
            // "*" asks the paging procedure for every column of the inner query.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // The caller's condition is appended directly after "WHERE 1=1 ", so it should begin
            // with a conjunction. For example, StrCondition = " AND CommId='x'" gives "SELECT *
            // FROM Tb_SealRegistration_History WHERE 1=1  AND CommId='x'", and an empty string
            // selects all rows.
            parameters[5].Value = "SELECT * FROM Tb_SealRegistration_History" + " WHERE 1=1 " + StrCondition;
            // Id is named as the key column the paging procedure works with.
            parameters[6].Value = "Id";

            string sp_Name = "Proc_System_TurnPage";
            // The returned DataSet names its table "RetDataSet".
            DataSet ds = DbHelperSQL.RunProcedure(sp_Name, parameters, "RetDataSet");
            // The output values are only available once RunProcedure has finished executing, which
            // is why they are read after the call instead of before it.
            PageCount = Convert.ToInt32(parameters[7].Value);
            // Counts receives the total number of matching rows and PageCount the number of pages,
            // both as reported back by the procedure.
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
		}
		#endregion  BasicMethod
	}
}
