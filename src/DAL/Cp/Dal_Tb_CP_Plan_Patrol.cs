/*
 * Reads and writes rows of the Tb_CP_Plan_Patrol table through the DbHelperSQL helper. Single-row
 * work (existence check, insert, update, delete, load by PlanId) goes through named stored
 * procedures whose parameter arrays are filled from the Tb_CP_Plan_Patrol model. The two unpaged
 * list queries build SELECT text by joining caller-supplied filter and ordering strings onto a
 * fixed column list. The paged query passes a SELECT string to a shared paging procedure and reads
 * the page and row totals back from output parameters. Every call relies on the connection string
 * the constructor puts on the static helper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ELBELIA.Model.Cp;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Cp
{
	/// <summary>
	/// 巡视计划基表 数据访问类:Dal_Tb_CP_Plan_Patrol
	/// </summary>
	public class Dal_Tb_CP_Plan_Patrol
	{
		public Dal_Tb_CP_Plan_Patrol()
        {
            // ConnectionString is a static member of DbHelperSQL, so this assignment changes the
            // setting for every user of the helper in the process, not just this instance. An
            // instance must be created before any method here runs, so that the helper points at
            // PubConstant.PrivateConnectionString.
            ELBELIA.DBUtility.DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
        }
        #region  已生成代码
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <returns></returns>
        public bool Exists(string PlanId)
        {
            // Only the integer that RunProcedure returns decides the answer. The value written to
            // count is not read afterwards.
            int count = 0;

            // Exists, Delete and GetModel declare the key as VarChar(50), while Add and Update
            // declare it as VarChar(36). An id longer than 36 characters can therefore be looked
            // up but not stored through this class.
            SqlParameter[] parameters = {
					new SqlParameter("@PlanId", SqlDbType.VarChar,50)};
            parameters[0].Value = PlanId;

            int result = ELBELIA.DBUtility.DbHelperSQL.RunProcedure("Proc_Tb_CP_Plan_Patrol_Exists", parameters, out count);
            // Only a returned value of exactly 1 means the row exists. A result of 0, 2 or any
            // other number gives false.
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
		public void Add(ELBELIA.Model.Cp.Tb_CP_Plan_Patrol model)
		{
			// Add returns nothing and does not inspect rowsAffected, so callers get no count or
			// status from this method.
			int rowsAffected = 0;

			// The order of this array is a contract with the assignment block below, which fills
			// values by index. For example, parameters[13] must stay @OtherPointPercentage and
			// parameters[46] must stay @AuditingRemark. Inserting a parameter in the middle shifts
			// every later index and puts model values into the wrong parameters. The last seven
			// name and list parameters are declared without a size, so ADO.NET infers the size
			// from the length of each value.
			SqlParameter[] parameters = {
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.NVarChar,50),
					new SqlParameter("@LevelId", SqlDbType.VarChar,36),
					new SqlParameter("@TypeId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@TaskUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@WorkTime", SqlDbType.VarChar,200),
					new SqlParameter("@WorkWeek", SqlDbType.VarChar,100),
					new SqlParameter("@WorkMonth", SqlDbType.VarChar,100),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,100),
					new SqlParameter("@FrequencyTitle", SqlDbType.NVarChar,50),
					new SqlParameter("@PointNum", SqlDbType.Int,4),
					new SqlParameter("@MustCheckPointNum", SqlDbType.Int,4),
					new SqlParameter("@OtherPointPercentage", SqlDbType.Float,8),
					new SqlParameter("@IsAuditing", SqlDbType.Int,4),
					new SqlParameter("@AddUserCode", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserCode", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@IsEnable", SqlDbType.Int,4),
					new SqlParameter("@IsEntrust", SqlDbType.Int,4),
					new SqlParameter("@TaskPointIsScan", SqlDbType.Int,4),
					new SqlParameter("@TaskPointIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ProblemPointIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ProblemPointIsIncident", SqlDbType.Int,4),
					new SqlParameter("@ReportRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@ReportUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@RatedHours", SqlDbType.Decimal,9),
					new SqlParameter("@Performance", SqlDbType.Decimal,9),
					new SqlParameter("@GeneratingType", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,1000),
					new SqlParameter("@NextTime", SqlDbType.DateTime),
					new SqlParameter("@RoomState", SqlDbType.VarChar,500),
					new SqlParameter("@IsMustCheck", SqlDbType.Int,4),
					new SqlParameter("@CheckType", SqlDbType.Int,4),
					new SqlParameter("@DListRange", SqlDbType.Int,4),
					new SqlParameter("@DualListValue", SqlDbType.VarChar),
					new SqlParameter("@TaskRoleName", SqlDbType.NVarChar),
					new SqlParameter("@TaskUserName", SqlDbType.NVarChar),
					new SqlParameter("@ReportRoleName", SqlDbType.NVarChar),
					new SqlParameter("@ReportUserName", SqlDbType.NVarChar),
					new SqlParameter("@OverdueRoleName", SqlDbType.NVarChar),
					new SqlParameter("@OverdueUserName", SqlDbType.NVarChar),
					new SqlParameter("@AuditingRemark", SqlDbType.NVarChar,3999)};
			// Each value is copied from the model property of the same name as the parameter at
			// that index. ADO.NET treats a Value of null (as opposed to DBNull.Value) as a
			// parameter that was not supplied, so the procedure's default or error handling
			// applies in that case.
			parameters[0].Value = model.PlanId;
			parameters[1].Value = model.CommId;
			parameters[2].Value = model.LevelId;
			parameters[3].Value = model.TypeId;
			parameters[4].Value = model.TaskRoleCode;
			parameters[5].Value = model.TaskUserCode;
			parameters[6].Value = model.WorkTime;
			parameters[7].Value = model.WorkWeek;
			parameters[8].Value = model.WorkMonth;
			parameters[9].Value = model.PlanName;
			parameters[10].Value = model.FrequencyTitle;
			parameters[11].Value = model.PointNum;
			parameters[12].Value = model.MustCheckPointNum;
			// @OtherPointPercentage is declared as Float, and GetModel reads the column back with
			// decimal.Parse. ADO.NET converts the model value to the declared type when the
			// command is sent.
			parameters[13].Value = model.OtherPointPercentage;
			parameters[14].Value = model.IsAuditing;
			parameters[15].Value = model.AddUserCode;
			parameters[16].Value = model.AddTime;
			parameters[17].Value = model.DelUserCode;
			parameters[18].Value = model.DelTime;
			parameters[19].Value = model.IsDelete;
			parameters[20].Value = model.IsEnable;
			parameters[21].Value = model.IsEntrust;
			parameters[22].Value = model.TaskPointIsScan;
			parameters[23].Value = model.TaskPointIsPhotograph;
			parameters[24].Value = model.ProblemPointIsPhotograph;
			parameters[25].Value = model.ProblemPointIsIncident;
			parameters[26].Value = model.ReportRoleCode;
			parameters[27].Value = model.ReportUserCode;
			parameters[28].Value = model.OverdueRoleCode;
			parameters[29].Value = model.OverdueUserCode;
			parameters[30].Value = model.RatedHours;
			parameters[31].Value = model.Performance;
			parameters[32].Value = model.GeneratingType;
			parameters[33].Value = model.Remark;
			parameters[34].Value = model.NextTime;
			parameters[35].Value = model.RoomState;
			parameters[36].Value = model.IsMustCheck;
			parameters[37].Value = model.CheckType;
			parameters[38].Value = model.DListRange;
			parameters[39].Value = model.DualListValue;
			parameters[40].Value = model.TaskRoleName;
			parameters[41].Value = model.TaskUserName;
			parameters[42].Value = model.ReportRoleName;
			parameters[43].Value = model.ReportUserName;
			parameters[44].Value = model.OverdueRoleName;
			parameters[45].Value = model.OverdueUserName;
			parameters[46].Value = model.AuditingRemark;

            // The procedure decides how the insert is performed. The out value is received but not
            // passed on to the caller.
            ELBELIA.DBUtility.DbHelperSQL.RunProcedure("Proc_Tb_CP_Plan_Patrol_ADD", parameters, out rowsAffected);

		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cp.Tb_CP_Plan_Patrol model)
		{
			// As in Add, the affected-row count is collected and then dropped, so Update gives no
			// sign of whether any row matched the PlanId.
			int rowsAffected = 0;
			// This array has the same names, order and indexes as the one in Add, so both mapping
			// blocks can stay line-for-line alike. The difference is that the seven name and list
			// parameters use size -1, which ADO.NET sends as the max variant of VarChar or
			// NVarChar instead of a size inferred from each value.
			SqlParameter[] parameters = {
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.NVarChar,50),
					new SqlParameter("@LevelId", SqlDbType.VarChar,36),
					new SqlParameter("@TypeId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@TaskUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@WorkTime", SqlDbType.VarChar,200),
					new SqlParameter("@WorkWeek", SqlDbType.VarChar,100),
					new SqlParameter("@WorkMonth", SqlDbType.VarChar,100),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,100),
					new SqlParameter("@FrequencyTitle", SqlDbType.NVarChar,50),
					new SqlParameter("@PointNum", SqlDbType.Int,4),
					new SqlParameter("@MustCheckPointNum", SqlDbType.Int,4),
					new SqlParameter("@OtherPointPercentage", SqlDbType.Float,8),
					new SqlParameter("@IsAuditing", SqlDbType.Int,4),
					new SqlParameter("@AddUserCode", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserCode", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@IsEnable", SqlDbType.Int,4),
					new SqlParameter("@IsEntrust", SqlDbType.Int,4),
					new SqlParameter("@TaskPointIsScan", SqlDbType.Int,4),
					new SqlParameter("@TaskPointIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ProblemPointIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ProblemPointIsIncident", SqlDbType.Int,4),
					new SqlParameter("@ReportRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@ReportUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@RatedHours", SqlDbType.Decimal,9),
					new SqlParameter("@Performance", SqlDbType.Decimal,9),
					new SqlParameter("@GeneratingType", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,1000),
					new SqlParameter("@NextTime", SqlDbType.DateTime),
					new SqlParameter("@RoomState", SqlDbType.VarChar,500),
					new SqlParameter("@IsMustCheck", SqlDbType.Int,4),
					new SqlParameter("@CheckType", SqlDbType.Int,4),
					new SqlParameter("@DListRange", SqlDbType.Int,4),
					new SqlParameter("@DualListValue", SqlDbType.VarChar,-1),
					new SqlParameter("@TaskRoleName", SqlDbType.NVarChar,-1),
					new SqlParameter("@TaskUserName", SqlDbType.NVarChar,-1),
					new SqlParameter("@ReportRoleName", SqlDbType.NVarChar,-1),
					new SqlParameter("@ReportUserName", SqlDbType.NVarChar,-1),
					new SqlParameter("@OverdueRoleName", SqlDbType.NVarChar,-1),
					new SqlParameter("@OverdueUserName", SqlDbType.NVarChar,-1),
					new SqlParameter("@AuditingRemark", SqlDbType.NVarChar,3999)};
			// The index-to-property mapping must match the array above exactly. Every column,
			// including AddTime and AddUserCode, is sent on update, so a model loaded through
			// GetModel should be changed and passed back rather than built from scratch. Otherwise
			// unset properties overwrite stored values.
			parameters[0].Value = model.PlanId;
			parameters[1].Value = model.CommId;
			parameters[2].Value = model.LevelId;
			parameters[3].Value = model.TypeId;
			parameters[4].Value = model.TaskRoleCode;
			parameters[5].Value = model.TaskUserCode;
			parameters[6].Value = model.WorkTime;
			parameters[7].Value = model.WorkWeek;
			parameters[8].Value = model.WorkMonth;
			parameters[9].Value = model.PlanName;
			parameters[10].Value = model.FrequencyTitle;
			parameters[11].Value = model.PointNum;
			parameters[12].Value = model.MustCheckPointNum;
			parameters[13].Value = model.OtherPointPercentage;
			parameters[14].Value = model.IsAuditing;
			parameters[15].Value = model.AddUserCode;
			parameters[16].Value = model.AddTime;
			parameters[17].Value = model.DelUserCode;
			parameters[18].Value = model.DelTime;
			parameters[19].Value = model.IsDelete;
			parameters[20].Value = model.IsEnable;
			parameters[21].Value = model.IsEntrust;
			parameters[22].Value = model.TaskPointIsScan;
			parameters[23].Value = model.TaskPointIsPhotograph;
			parameters[24].Value = model.ProblemPointIsPhotograph;
			parameters[25].Value = model.ProblemPointIsIncident;
			parameters[26].Value = model.ReportRoleCode;
			parameters[27].Value = model.ReportUserCode;
			parameters[28].Value = model.OverdueRoleCode;
			parameters[29].Value = model.OverdueUserCode;
			parameters[30].Value = model.RatedHours;
			parameters[31].Value = model.Performance;
			parameters[32].Value = model.GeneratingType;
			parameters[33].Value = model.Remark;
			parameters[34].Value = model.NextTime;
			parameters[35].Value = model.RoomState;
			parameters[36].Value = model.IsMustCheck;
			parameters[37].Value = model.CheckType;
			parameters[38].Value = model.DListRange;
			parameters[39].Value = model.DualListValue;
			parameters[40].Value = model.TaskRoleName;
			parameters[41].Value = model.TaskUserName;
			parameters[42].Value = model.ReportRoleName;
			parameters[43].Value = model.ReportUserName;
			parameters[44].Value = model.OverdueRoleName;
			parameters[45].Value = model.OverdueUserName;
			parameters[46].Value = model.AuditingRemark;
            // The stored procedure chooses the row to change, using the @PlanId value at index 0.
            ELBELIA.DBUtility.DbHelperSQL.RunProcedure("Proc_Tb_CP_Plan_Patrol_Update", parameters, out rowsAffected);

		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string PlanId )
		{
			// Delete reports nothing back. Whether the procedure removes the row or only marks it
			// is decided on the database side.
			int rowsAffected = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@PlanId", SqlDbType.VarChar,50)};
			parameters[0].Value = PlanId;

            ELBELIA.DBUtility.DbHelperSQL.RunProcedure("Proc_Tb_CP_Plan_Patrol_Delete", parameters, out rowsAffected);

		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cp.Tb_CP_Plan_Patrol GetModel(string PlanId)
		{

			// The key parameter uses the same VarChar(50) declaration as Exists and Delete.
			SqlParameter[] parameters = {
					new SqlParameter("@PlanId", SqlDbType.VarChar,50)			};
			parameters[0].Value = PlanId;

			// The model is created before the query runs, so any numeric or date column found
			// empty below keeps the default that the model's constructor gives it.
			ELBELIA.Model.Cp.Tb_CP_Plan_Patrol model=new ELBELIA.Model.Cp.Tb_CP_Plan_Patrol();
			// The resulting DataSet names its table "ds", but the code below reads it by position.
			// Only the first table and its first row are used; any further rows the procedure
			// returns are ignored.
			DataSet ds= ELBELIA.DBUtility.DbHelperSQL.RunProcedure("Proc_Tb_CP_Plan_Patrol_GetModel", parameters, "ds");
			// When the key matches nothing, the method returns null rather than an empty model.
			// Callers must check for null before reading properties.
			if(ds.Tables[0].Rows.Count>0)
			{
				// Text columns are copied with ToString. A database NULL arrives as DBNull, and
				// DBNull.ToString() gives an empty string, so text properties are never null after
				// a successful load.
				model.PlanId=ds.Tables[0].Rows[0]["PlanId"].ToString();
				model.CommId=ds.Tables[0].Rows[0]["CommId"].ToString();
				model.LevelId=ds.Tables[0].Rows[0]["LevelId"].ToString();
				model.TypeId=ds.Tables[0].Rows[0]["TypeId"].ToString();
				model.TaskRoleCode=ds.Tables[0].Rows[0]["TaskRoleCode"].ToString();
				model.TaskUserCode=ds.Tables[0].Rows[0]["TaskUserCode"].ToString();
				model.WorkTime=ds.Tables[0].Rows[0]["WorkTime"].ToString();
				model.WorkWeek=ds.Tables[0].Rows[0]["WorkWeek"].ToString();
				model.WorkMonth=ds.Tables[0].Rows[0]["WorkMonth"].ToString();
				model.PlanName=ds.Tables[0].Rows[0]["PlanName"].ToString();
				model.FrequencyTitle=ds.Tables[0].Rows[0]["FrequencyTitle"].ToString();
				// Each nullable numeric column is guarded the same way. A NULL turns into "" and
				// is skipped, leaving the property untouched. For example, a NULL PointNum keeps
				// the model default, while a stored 12 becomes the string "12" and is parsed back
				// to 12.
				if(ds.Tables[0].Rows[0]["PointNum"].ToString()!="")
				{
					model.PointNum=int.Parse(ds.Tables[0].Rows[0]["PointNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["MustCheckPointNum"].ToString()!="")
				{
					model.MustCheckPointNum=int.Parse(ds.Tables[0].Rows[0]["MustCheckPointNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["OtherPointPercentage"].ToString()!="")
				{
					// The column is parsed as decimal, matching the Decimal model property, even
					// though it is sent as Float. Both ToString and Parse use the current culture,
					// so the decimal separator round-trips consistently.
					model.OtherPointPercentage=decimal.Parse(ds.Tables[0].Rows[0]["OtherPointPercentage"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsAuditing"].ToString()!="")
				{
					model.IsAuditing=int.Parse(ds.Tables[0].Rows[0]["IsAuditing"].ToString());
				}
				model.AddUserCode=ds.Tables[0].Rows[0]["AddUserCode"].ToString();
				if(ds.Tables[0].Rows[0]["AddTime"].ToString()!="")
				{
					// Dates also make a round trip through text. The DateTime is formatted with
					// the current culture and then parsed back with it, so the string form is
					// never persisted.
					model.AddTime=DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
				}
				model.DelUserCode=ds.Tables[0].Rows[0]["DelUserCode"].ToString();
				if(ds.Tables[0].Rows[0]["DelTime"].ToString()!="")
				{
					model.DelTime=DateTime.Parse(ds.Tables[0].Rows[0]["DelTime"].ToString());
				}
				// The flag columns IsDelete, IsEnable, IsEntrust and the point settings are stored
				// as integers and parsed with int.Parse. Their meaning is defined by whoever
				// writes them, not by this method.
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsEnable"].ToString()!="")
				{
					model.IsEnable=int.Parse(ds.Tables[0].Rows[0]["IsEnable"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsEntrust"].ToString()!="")
				{
					model.IsEntrust=int.Parse(ds.Tables[0].Rows[0]["IsEntrust"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TaskPointIsScan"].ToString()!="")
				{
					model.TaskPointIsScan=int.Parse(ds.Tables[0].Rows[0]["TaskPointIsScan"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TaskPointIsPhotograph"].ToString()!="")
				{
					model.TaskPointIsPhotograph=int.Parse(ds.Tables[0].Rows[0]["TaskPointIsPhotograph"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ProblemPointIsPhotograph"].ToString()!="")
				{
					model.ProblemPointIsPhotograph=int.Parse(ds.Tables[0].Rows[0]["ProblemPointIsPhotograph"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ProblemPointIsIncident"].ToString()!="")
				{
					model.ProblemPointIsIncident=int.Parse(ds.Tables[0].Rows[0]["ProblemPointIsIncident"].ToString());
				}
				model.ReportRoleCode=ds.Tables[0].Rows[0]["ReportRoleCode"].ToString();
				model.ReportUserCode=ds.Tables[0].Rows[0]["ReportUserCode"].ToString();
				model.OverdueRoleCode=ds.Tables[0].Rows[0]["OverdueRoleCode"].ToString();
				model.OverdueUserCode=ds.Tables[0].Rows[0]["OverdueUserCode"].ToString();
				// RatedHours and Performance are Decimal(9) parameters on write and are parsed
				// back with decimal.Parse here. An empty value again leaves the model default in
				// place.
				if(ds.Tables[0].Rows[0]["RatedHours"].ToString()!="")
				{
					model.RatedHours=decimal.Parse(ds.Tables[0].Rows[0]["RatedHours"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Performance"].ToString()!="")
				{
					model.Performance=decimal.Parse(ds.Tables[0].Rows[0]["Performance"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GeneratingType"].ToString()!="")
				{
					model.GeneratingType=int.Parse(ds.Tables[0].Rows[0]["GeneratingType"].ToString());
				}
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				if(ds.Tables[0].Rows[0]["NextTime"].ToString()!="")
				{
					model.NextTime=DateTime.Parse(ds.Tables[0].Rows[0]["NextTime"].ToString());
				}
				model.RoomState=ds.Tables[0].Rows[0]["RoomState"].ToString();
				if(ds.Tables[0].Rows[0]["IsMustCheck"].ToString()!="")
				{
					model.IsMustCheck=int.Parse(ds.Tables[0].Rows[0]["IsMustCheck"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CheckType"].ToString()!="")
				{
					model.CheckType=int.Parse(ds.Tables[0].Rows[0]["CheckType"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DListRange"].ToString()!="")
				{
					model.DListRange=int.Parse(ds.Tables[0].Rows[0]["DListRange"].ToString());
				}
				// DualListValue and the six role and user name columns are read as plain strings,
				// matching the unsized or max-sized parameters used when writing.
				model.DualListValue=ds.Tables[0].Rows[0]["DualListValue"].ToString();
				model.TaskRoleName=ds.Tables[0].Rows[0]["TaskRoleName"].ToString();
				model.TaskUserName=ds.Tables[0].Rows[0]["TaskUserName"].ToString();
				model.ReportRoleName=ds.Tables[0].Rows[0]["ReportRoleName"].ToString();
				model.ReportUserName=ds.Tables[0].Rows[0]["ReportUserName"].ToString();
				model.OverdueRoleName=ds.Tables[0].Rows[0]["OverdueRoleName"].ToString();
				model.OverdueUserName=ds.Tables[0].Rows[0]["OverdueUserName"].ToString();
				model.AuditingRemark=ds.Tables[0].Rows[0]["AuditingRemark"].ToString();
				// The model is returned only after every column has been mapped. A missing column
				// name in the result set makes the DataRow indexer throw before this point.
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
			// GetList selects the same column list, in the same order, that Add and Update write,
			// so column positions in the returned table match the parameter order.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select PlanId,CommId,LevelId,TypeId,TaskRoleCode,TaskUserCode,WorkTime,WorkWeek,WorkMonth,PlanName,FrequencyTitle,PointNum,MustCheckPointNum,OtherPointPercentage,IsAuditing,AddUserCode,AddTime,DelUserCode,DelTime,IsDelete,IsEnable,IsEntrust,TaskPointIsScan,TaskPointIsPhotograph,ProblemPointIsPhotograph,ProblemPointIsIncident,ReportRoleCode,ReportUserCode,OverdueRoleCode,OverdueUserCode,RatedHours,Performance,GeneratingType,Remark,NextTime,RoomState,IsMustCheck,CheckType,DListRange,DualListValue,TaskRoleName,TaskUserName,ReportRoleName,ReportUserName,OverdueRoleName,OverdueUserName,AuditingRemark ");
			strSql.Append(" FROM Tb_CP_Plan_Patrol ");
			// strWhere is required. A null argument throws on Trim, while an empty or
			// whitespace-only string returns the whole table. The text is appended as-is after
			// "where" and must not contain that keyword itself. For example, "IsDelete=0" yields
			// "... FROM Tb_CP_Plan_Patrol  where IsDelete=0".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The statement runs as plain SQL text through Query, not through a stored procedure.
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out the TOP clause and returns every matching row. For
			// example, Top=10 produces "select  top 10 PlanId,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" PlanId,CommId,LevelId,TypeId,TaskRoleCode,TaskUserCode,WorkTime,WorkWeek,WorkMonth,PlanName,FrequencyTitle,PointNum,MustCheckPointNum,OtherPointPercentage,IsAuditing,AddUserCode,AddTime,DelUserCode,DelTime,IsDelete,IsEnable,IsEntrust,TaskPointIsScan,TaskPointIsPhotograph,ProblemPointIsPhotograph,ProblemPointIsIncident,ReportRoleCode,ReportUserCode,OverdueRoleCode,OverdueUserCode,RatedHours,Performance,GeneratingType,Remark,NextTime,RoomState,IsMustCheck,CheckType,DListRange,DualListValue,TaskRoleName,TaskUserName,ReportRoleName,ReportUserName,OverdueRoleName,OverdueUserName,AuditingRemark ");
			strSql.Append(" FROM Tb_CP_Plan_Patrol ");
			// The same filter rule as the unpaged overload applies: null throws, while empty or
			// whitespace means no filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The ORDER BY clause is always appended, so filedOrder must hold at least one
			// sortable expression such as "AddTime desc". An empty value leaves "order by" with
			// nothing after it, and the statement fails.
			strSql.Append(" order by " + filedOrder);
			return ELBELIA.DBUtility.DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition, int PageIndex,int PageSize,string SortField, int Sort)
		{
            // These names and types form the input contract of the shared procedure
            // Proc_System_TurnPage. The last two entries carry results back from that procedure.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int),
					new SqlParameter("@Counts", SqlDbType.Int)};
            // "*" asks the paging procedure for all columns, so the page's column set follows the
            // table definition rather than the fixed list used by the other GetList overloads.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            // SortField and Sort are passed through unchanged. Their interpretation, including
            // what each Sort value means, belongs to the paging procedure.
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition is appended after "WHERE 1=1 ", so it must either be empty or begin
            // with a connector. For example, " and IsDelete=0" gives "SELECT * FROM
            // Tb_CP_Plan_Patrol WHERE 1=1  and IsDelete=0".
            parameters[5].Value = "SELECT * FROM Tb_CP_Plan_Patrol WHERE 1=1 " + StrCondition;
            // PlanId is supplied as the key column the paging procedure works with.
            parameters[6].Value = "PlanId";

            // Both totals are marked as output parameters so that the procedure can write them
            // back. Without these directions, their values would stay unset after the call.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;

            // The page rows come back in a table named "RetDataSet" inside the returned DataSet.
            DataSet ds = ELBELIA.DBUtility.DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");

            // The output values are read only after RunProcedure returns. Convert.ToInt32 throws
            // if the procedure leaves either one as DBNull.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);

            return ds;
		}

		#endregion  ExtensionMethod
	}
}
