/*
 * Moves rows of Tb_Pm_PersonCheckWorkDetailed, keyed by Id, between the
 * Tb_Pm_PersonCheckWorkDetailed model and SQL Server. Exists, Add, Update, Delete and GetModel
 * each call a matching stored procedure with typed parameters. The two plain GetList overloads
 * build SELECT text from fragments the caller supplies, and the paged GetList passes a whole query
 * string to a shared paging procedure. Every method goes through the static DbHelperSQL, whose
 * connection string the constructor sets, so an instance must exist before any method runs.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references
using ELBELIA.Model.Pm;
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	/// 数据访问类:Tb_Pm_PersonCheckWorkDetailed
	/// </summary>
	public class Dal_Tb_Pm_PersonCheckWorkDetailed
	{
		public Dal_Tb_Pm_PersonCheckWorkDetailed()
		{
            // DbHelperSQL.ConnectionString is static, so this assignment changes the connection
            // for every DbHelperSQL caller in the process, not only for this instance. Another
            // class that later sets it to a different value also changes where these methods
            // connect.
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}
		#region  BasicMethod
        public bool Exists(string Id)
        {
            int rowsAffected;
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,50)};
            parameters[0].Value = Id;

            // Returns true only when the integer that RunProcedure returns is exactly 1. Any other
            // value, including 0 or a number above 1, gives false.
            int result = DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonCheckWorkDetailed_Exists", parameters, out rowsAffected);
            if (result == 1)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Tb_Pm_PersonCheckWorkDetailed model)
        {
            int rowsAffected;
            // The 24 parameters are filled by position below. Adding, removing or reordering one
            // here needs the same change in the index assignments that follow and in Update.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,36),
					new SqlParameter("@PersonId", SqlDbType.VarChar,36),
					new SqlParameter("@ImportYear", SqlDbType.Int,4),
					new SqlParameter("@ImportMonth", SqlDbType.Int,4),
					new SqlParameter("@PersonName", SqlDbType.NVarChar,100),
					new SqlParameter("@DepName", SqlDbType.NVarChar,100),
					new SqlParameter("@WorkSign", SqlDbType.NVarChar,100),
					new SqlParameter("@CheckWorkAttendance", SqlDbType.NVarChar,100),
					new SqlParameter("@Shift", SqlDbType.NVarChar,100),
					new SqlParameter("@ClockStartTime", SqlDbType.VarChar,50),
					new SqlParameter("@CloCkEndTime", SqlDbType.VarChar,50),
					new SqlParameter("@AttendanceDays", SqlDbType.VarChar,50),
					new SqlParameter("@RestDays", SqlDbType.VarChar,50),
					new SqlParameter("@WorkingHours", SqlDbType.VarChar,50),
					new SqlParameter("@Tardiness", SqlDbType.VarChar,50),
					new SqlParameter("@LateWhenLong", SqlDbType.VarChar,50),
					new SqlParameter("@SevereTardiness", SqlDbType.VarChar,50),
					new SqlParameter("@SeriousLateness", SqlDbType.VarChar,50),
					new SqlParameter("@LateDaysForAbsenteeism", SqlDbType.VarChar,50),
					new SqlParameter("@LeaveEarlyFrequency", SqlDbType.VarChar,50),
					new SqlParameter("@LeaveEarlyWhenLong", SqlDbType.VarChar,50),
					new SqlParameter("@SBQKFrequency", SqlDbType.VarChar,50),
					new SqlParameter("@XBQKFrequency", SqlDbType.VarChar,50),
					new SqlParameter("@AbsenteeismDays", SqlDbType.VarChar,50)};
            parameters[0].Value = model.Id;
            parameters[1].Value = model.PersonId;
            // ImportYear and ImportMonth are the only Int parameters. Every other value is sent as
            // text, including clock times and day counts.
            parameters[2].Value = model.ImportYear;
            parameters[3].Value = model.ImportMonth;
            parameters[4].Value = model.PersonName;
            parameters[5].Value = model.DepName;
            parameters[6].Value = model.WorkSign;
            parameters[7].Value = model.CheckWorkAttendance;
            parameters[8].Value = model.Shift;
            parameters[9].Value = model.ClockStartTime;
            parameters[10].Value = model.CloCkEndTime;
            parameters[11].Value = model.AttendanceDays;
            parameters[12].Value = model.RestDays;
            parameters[13].Value = model.WorkingHours;
            parameters[14].Value = model.Tardiness;
            parameters[15].Value = model.LateWhenLong;
            parameters[16].Value = model.SevereTardiness;
            parameters[17].Value = model.SeriousLateness;
            parameters[18].Value = model.LateDaysForAbsenteeism;
            parameters[19].Value = model.LeaveEarlyFrequency;
            parameters[20].Value = model.LeaveEarlyWhenLong;
            parameters[21].Value = model.SBQKFrequency;
            parameters[22].Value = model.XBQKFrequency;
            parameters[23].Value = model.AbsenteeismDays;

            // The row count from the procedure is thrown away and the method returns nothing, so
            // the caller cannot tell from here how many rows were written.
            DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonCheckWorkDetailed_ADD", parameters, out rowsAffected);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(Tb_Pm_PersonCheckWorkDetailed model)
        {
            int rowsAffected;
            // Uses the same parameter list and index order as Add. A column change to the model
            // has to be made in both methods together.
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,36),
					new SqlParameter("@PersonId", SqlDbType.VarChar,36),
					new SqlParameter("@ImportYear", SqlDbType.Int,4),
					new SqlParameter("@ImportMonth", SqlDbType.Int,4),
					new SqlParameter("@PersonName", SqlDbType.NVarChar,100),
					new SqlParameter("@DepName", SqlDbType.NVarChar,100),
					new SqlParameter("@WorkSign", SqlDbType.NVarChar,100),
					new SqlParameter("@CheckWorkAttendance", SqlDbType.NVarChar,100),
					new SqlParameter("@Shift", SqlDbType.NVarChar,100),
					new SqlParameter("@ClockStartTime", SqlDbType.VarChar,50),
					new SqlParameter("@CloCkEndTime", SqlDbType.VarChar,50),
					new SqlParameter("@AttendanceDays", SqlDbType.VarChar,50),
					new SqlParameter("@RestDays", SqlDbType.VarChar,50),
					new SqlParameter("@WorkingHours", SqlDbType.VarChar,50),
					new SqlParameter("@Tardiness", SqlDbType.VarChar,50),
					new SqlParameter("@LateWhenLong", SqlDbType.VarChar,50),
					new SqlParameter("@SevereTardiness", SqlDbType.VarChar,50),
					new SqlParameter("@SeriousLateness", SqlDbType.VarChar,50),
					new SqlParameter("@LateDaysForAbsenteeism", SqlDbType.VarChar,50),
					new SqlParameter("@LeaveEarlyFrequency", SqlDbType.VarChar,50),
					new SqlParameter("@LeaveEarlyWhenLong", SqlDbType.VarChar,50),
					new SqlParameter("@SBQKFrequency", SqlDbType.VarChar,50),
					new SqlParameter("@XBQKFrequency", SqlDbType.VarChar,50),
					new SqlParameter("@AbsenteeismDays", SqlDbType.VarChar,50)};
            parameters[0].Value = model.Id;
            parameters[1].Value = model.PersonId;
            parameters[2].Value = model.ImportYear;
            parameters[3].Value = model.ImportMonth;
            parameters[4].Value = model.PersonName;
            parameters[5].Value = model.DepName;
            parameters[6].Value = model.WorkSign;
            parameters[7].Value = model.CheckWorkAttendance;
            parameters[8].Value = model.Shift;
            parameters[9].Value = model.ClockStartTime;
            parameters[10].Value = model.CloCkEndTime;
            parameters[11].Value = model.AttendanceDays;
            parameters[12].Value = model.RestDays;
            parameters[13].Value = model.WorkingHours;
            parameters[14].Value = model.Tardiness;
            parameters[15].Value = model.LateWhenLong;
            parameters[16].Value = model.SevereTardiness;
            parameters[17].Value = model.SeriousLateness;
            parameters[18].Value = model.LateDaysForAbsenteeism;
            parameters[19].Value = model.LeaveEarlyFrequency;
            parameters[20].Value = model.LeaveEarlyWhenLong;
            parameters[21].Value = model.SBQKFrequency;
            parameters[22].Value = model.XBQKFrequency;
            parameters[23].Value = model.AbsenteeismDays;

            // As in Add, rowsAffected is ignored, so an Id that matches no row gives the caller no
            // signal.
            DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonCheckWorkDetailed_Update", parameters, out rowsAffected);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string Id)
        {
            int rowsAffected;
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,50)			};
            parameters[0].Value = Id;

            // Nothing here distinguishes a deleted row from an Id that was not found, because
            // rowsAffected is not examined.
            DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonCheckWorkDetailed_Delete", parameters, out rowsAffected);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Tb_Pm_PersonCheckWorkDetailed GetModel(string Id)
        {
            SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,50)			};
            parameters[0].Value = Id;

            // The model is created first but returned only when the procedure yields a row.
            // Otherwise the method returns null, so callers must check for null before using the
            // result.
            Tb_Pm_PersonCheckWorkDetailed model = new Tb_Pm_PersonCheckWorkDetailed();
            DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_Pm_PersonCheckWorkDetailed_GetModel", parameters, "ds");
            // Only the first row of the first table is read, and any further rows are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.Id = ds.Tables[0].Rows[0]["Id"].ToString();
                model.PersonId = ds.Tables[0].Rows[0]["PersonId"].ToString();
                // DBNull.ToString() returns an empty string, so a NULL ImportYear or ImportMonth
                // keeps the model's default value and never reaches int.Parse. Non-numeric text in
                // these columns still makes int.Parse throw.
                if (ds.Tables[0].Rows[0]["ImportYear"].ToString() != "")
                {
                    model.ImportYear = int.Parse(ds.Tables[0].Rows[0]["ImportYear"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ImportMonth"].ToString() != "")
                {
                    model.ImportMonth = int.Parse(ds.Tables[0].Rows[0]["ImportMonth"].ToString());
                }
                // The remaining columns are copied as text, so a NULL in any of them becomes an
                // empty string rather than null.
                model.PersonName = ds.Tables[0].Rows[0]["PersonName"].ToString();
                model.DepName = ds.Tables[0].Rows[0]["DepName"].ToString();
                model.WorkSign = ds.Tables[0].Rows[0]["WorkSign"].ToString();
                model.CheckWorkAttendance = ds.Tables[0].Rows[0]["CheckWorkAttendance"].ToString();
                model.Shift = ds.Tables[0].Rows[0]["Shift"].ToString();
                model.ClockStartTime = ds.Tables[0].Rows[0]["ClockStartTime"].ToString();
                model.CloCkEndTime = ds.Tables[0].Rows[0]["CloCkEndTime"].ToString();
                model.AttendanceDays = ds.Tables[0].Rows[0]["AttendanceDays"].ToString();
                model.RestDays = ds.Tables[0].Rows[0]["RestDays"].ToString();
                model.WorkingHours = ds.Tables[0].Rows[0]["WorkingHours"].ToString();
                model.Tardiness = ds.Tables[0].Rows[0]["Tardiness"].ToString();
                model.LateWhenLong = ds.Tables[0].Rows[0]["LateWhenLong"].ToString();
                model.SevereTardiness = ds.Tables[0].Rows[0]["SevereTardiness"].ToString();
                model.SeriousLateness = ds.Tables[0].Rows[0]["SeriousLateness"].ToString();
                model.LateDaysForAbsenteeism = ds.Tables[0].Rows[0]["LateDaysForAbsenteeism"].ToString();
                model.LeaveEarlyFrequency = ds.Tables[0].Rows[0]["LeaveEarlyFrequency"].ToString();
                model.LeaveEarlyWhenLong = ds.Tables[0].Rows[0]["LeaveEarlyWhenLong"].ToString();
                model.SBQKFrequency = ds.Tables[0].Rows[0]["SBQKFrequency"].ToString();
                model.XBQKFrequency = ds.Tables[0].Rows[0]["XBQKFrequency"].ToString();
                model.AbsenteeismDays = ds.Tables[0].Rows[0]["AbsenteeismDays"].ToString();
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
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select Id,PersonId,ImportYear,ImportMonth,PersonName,DepName,WorkSign,CheckWorkAttendance,Shift,ClockStartTime,CloCkEndTime,AttendanceDays,RestDays,WorkingHours,Tardiness,LateWhenLong,SevereTardiness,SeriousLateness,LateDaysForAbsenteeism,LeaveEarlyFrequency,LeaveEarlyWhenLong,SBQKFrequency,XBQKFrequency,AbsenteeismDays ");
			strSql.Append(" FROM Tb_Pm_PersonCheckWorkDetailed ");
			// strWhere goes in verbatim after where. Whitespace alone returns the whole table, and
			// null throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Uses the static DbHelperSQL, so the connection string comes from the constructor
			// rather than from a helper created per call.
			return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
            // A Top of zero or less leaves out TOP and returns every matching row.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" Id,PersonId,ImportYear,ImportMonth,PersonName,DepName,WorkSign,CheckWorkAttendance,Shift,ClockStartTime,CloCkEndTime,AttendanceDays,RestDays,WorkingHours,Tardiness,LateWhenLong,SevereTardiness,SeriousLateness,LateDaysForAbsenteeism,LeaveEarlyFrequency,LeaveEarlyWhenLong,SBQKFrequency,XBQKFrequency,AbsenteeismDays ");
			strSql.Append(" FROM Tb_Pm_PersonCheckWorkDetailed ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is always appended after order by, so it must name at least one column.
			// For example, Top=5 with filedOrder "ImportYear desc" gives the five rows with the
			// highest ImportYear.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The parameters are bound by name to Proc_System_TurnPage. The last two are marked as
            // outputs further down and carry the paging totals back.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort",SqlDbType.VarChar,1000),
                    new SqlParameter("@Sort", SqlDbType.Int),
                    new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
                    new SqlParameter("@Id",SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4),
					new SqlParameter("@Counts", SqlDbType.Int,4)
			};
            // An @FldName of * requests every column of the inner query built below.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition is appended after WHERE 1=1, so it must begin with a connective. For
            // example, " AND PersonId='p1'" gives SELECT * FROM Tb_Pm_PersonCheckWorkDetailed
            // WHERE 1=1  AND PersonId='p1', and an empty StrCondition selects every row. The whole
            // statement must fit the 8000-character size declared for @StrCondition, not just the
            // condition.
            parameters[5].Value = "SELECT * FROM Tb_Pm_PersonCheckWorkDetailed WHERE 1=1 " + StrCondition;
            // @Id receives the literal text "Id" rather than the Id value of any row.
            parameters[6].Value = "Id";
            // Both outputs must be marked before the call so that the procedure can write them
            // back into these parameter objects.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;

            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");

            // The outputs are read only after RunProcedure returns, because the procedure fills
            // them as it runs. Convert.ToInt32 maps a null Value to 0.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
		#endregion  BasicMethod
	}
}
