/*
 * Maps the Tb_Eq_Plan_Maintenance table to and from the ELBELIA.Model.Eq.Tb_Eq_Plan_Maintenance
 * model through the static DbHelperSQL helper. The existence check, insert, update, delete and
 * single-record load each run a stored procedure fed a SqlParameter array. The first two list
 * queries build SQL text by joining caller strings onto the table's column list. The paged list
 * passes a composed SELECT to the shared Proc_System_TurnPage procedure and reads page totals back
 * through output parameters. The class keeps no state, so each call stands on its own.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model;

namespace ELBELIA.DAL.Eq
{
	/// <summary>
	/// 数据访问类:Tb_Eq_Plan_Maintenance
	/// </summary>
	public class Dal_Tb_Eq_Plan_Maintenance
	{
		/// <summary>
		/// Empty constructor: every method builds its own parameters and calls the static helper,
		/// so nothing has to be set up before use.
		/// </summary>
		public Dal_Tb_Eq_Plan_Maintenance()
		{}
		#region  BasicMethod
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string Id)
		{
			int Result;
			// The key is bound by the name @Id, which has to match the procedure's parameter name
			// exactly.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,50)			};
			parameters[0].Value = Id;

			string procName="Proc_Tb_Eq_Plan_Maintenance_Exists";
			int retVal=DbHelperSQL.RunProcedure(procName,parameters,out Result);
			// The answer rests only on the value RunProcedure returns: exactly 1 gives true, and
			// any other value, such as 0 or 2, gives false.
			if(retVal==1) //如果执行成功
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
		public void Add(ELBELIA.Model.Eq.Tb_Eq_Plan_Maintenance model)
		{
			int Result;
			// The 46 parameters are filled by array position in the assignments below, so
			// parameters[0] is @Id and parameters[45] is @MaintenanceType. Inserting or reordering
			// an entry here without shifting every later index sends values under the wrong names.
			// The name fields declared as NVarChar without a size take their length from the value
			// at run time, while sized ones carry their declared limit, for example 200 characters
			// for @PlanName.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.Int,4),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,200),
					new SqlParameter("@SystemId", SqlDbType.NVarChar,380),
					new SqlParameter("@SpaceId", SqlDbType.VarChar,36),
					new SqlParameter("@Content", SqlDbType.NVarChar,3999),
					new SqlParameter("@TaskRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@TaskUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@IsEntrust", SqlDbType.Int,4),
					new SqlParameter("@SpaceIsScan", SqlDbType.Int,4),
					new SqlParameter("@EquipmentIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ProblemEquipmentIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ReportRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@ReportUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@Frequency", SqlDbType.NVarChar,50),
					new SqlParameter("@WorkTime", SqlDbType.VarChar,200),
					new SqlParameter("@WorkWeek", SqlDbType.VarChar,100),
					new SqlParameter("@WorkMonth", SqlDbType.VarChar,100),
					new SqlParameter("@RatedHours", SqlDbType.Decimal,9),
					new SqlParameter("@Performance", SqlDbType.Decimal,9),
					new SqlParameter("@GeneratingType", SqlDbType.Int,4),
					new SqlParameter("@IsEnable", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@IsAuditing", SqlDbType.Int,4),
					new SqlParameter("@NextTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@AddUserId", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@OperationUserId", SqlDbType.VarChar,50),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@TaskRoleName", SqlDbType.NVarChar),
					new SqlParameter("@TaskUserName", SqlDbType.NVarChar),
					new SqlParameter("@ReportRoleName", SqlDbType.NVarChar),
					new SqlParameter("@ReportUserName", SqlDbType.NVarChar),
					new SqlParameter("@OverdueRoleName", SqlDbType.NVarChar),
					new SqlParameter("@OverdueUserName", SqlDbType.NVarChar),
					new SqlParameter("@CheckRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckRoleName", SqlDbType.NVarChar),
					new SqlParameter("@CheckUserName", SqlDbType.NVarChar),
					new SqlParameter("@MaintenanceType", SqlDbType.VarChar,36)};
			// Values are copied straight from the model with no conversion here, so each property
			// must already hold the form its SqlDbType expects, such as a number for the Int flags
			// and a DateTime for the time fields.
			parameters[0].Value = model.Id;
			parameters[1].Value = model.CommId;
			parameters[2].Value = model.Sort;
			parameters[3].Value = model.PlanName;
			parameters[4].Value = model.SystemId;
			parameters[5].Value = model.SpaceId;
			parameters[6].Value = model.Content;
			parameters[7].Value = model.TaskRoleCode;
			parameters[8].Value = model.TaskUserCode;
			parameters[9].Value = model.IsEntrust;
			parameters[10].Value = model.SpaceIsScan;
			parameters[11].Value = model.EquipmentIsPhotograph;
			parameters[12].Value = model.ProblemEquipmentIsPhotograph;
			parameters[13].Value = model.ReportRoleCode;
			parameters[14].Value = model.ReportUserCode;
			parameters[15].Value = model.OverdueRoleCode;
			parameters[16].Value = model.OverdueUserCode;
			parameters[17].Value = model.Frequency;
			parameters[18].Value = model.WorkTime;
			parameters[19].Value = model.WorkWeek;
			parameters[20].Value = model.WorkMonth;
			parameters[21].Value = model.RatedHours;
			parameters[22].Value = model.Performance;
			parameters[23].Value = model.GeneratingType;
			parameters[24].Value = model.IsEnable;
			parameters[25].Value = model.Remark;
			parameters[26].Value = model.IsAuditing;
			parameters[27].Value = model.NextTime;
			parameters[28].Value = model.IsDelete;
			parameters[29].Value = model.AddUserId;
			parameters[30].Value = model.AddTime;
			parameters[31].Value = model.OperationUserId;
			parameters[32].Value = model.OperationTime;
			parameters[33].Value = model.DelUserId;
			parameters[34].Value = model.DelTime;
			parameters[35].Value = model.TaskRoleName;
			parameters[36].Value = model.TaskUserName;
			parameters[37].Value = model.ReportRoleName;
			parameters[38].Value = model.ReportUserName;
			parameters[39].Value = model.OverdueRoleName;
			parameters[40].Value = model.OverdueUserName;
			parameters[41].Value = model.CheckRoleCode;
			parameters[42].Value = model.CheckUserCode;
			parameters[43].Value = model.CheckRoleName;
			parameters[44].Value = model.CheckUserName;
			parameters[45].Value = model.MaintenanceType;

			// The insert itself happens inside the named procedure, and this method returns void,
			// so callers get no row count or new key back from it.
			string procName="Proc_Tb_Eq_Plan_Maintenance_ADD";
			DbHelperSQL.RunProcedure(procName,parameters,out Result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Eq.Tb_Eq_Plan_Maintenance model)
		{
			int Result;
			// Same names, types, sizes and order as in Add. Both lists and their index-based
			// assignments must change together when a column is added, or one procedure receives a
			// mismatched set.
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.Int,4),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@PlanName", SqlDbType.NVarChar,200),
					new SqlParameter("@SystemId", SqlDbType.NVarChar,380),
					new SqlParameter("@SpaceId", SqlDbType.VarChar,36),
					new SqlParameter("@Content", SqlDbType.NVarChar,3999),
					new SqlParameter("@TaskRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@TaskUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@IsEntrust", SqlDbType.Int,4),
					new SqlParameter("@SpaceIsScan", SqlDbType.Int,4),
					new SqlParameter("@EquipmentIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ProblemEquipmentIsPhotograph", SqlDbType.Int,4),
					new SqlParameter("@ReportRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@ReportUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@OverdueUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@Frequency", SqlDbType.NVarChar,50),
					new SqlParameter("@WorkTime", SqlDbType.VarChar,200),
					new SqlParameter("@WorkWeek", SqlDbType.VarChar,100),
					new SqlParameter("@WorkMonth", SqlDbType.VarChar,100),
					new SqlParameter("@RatedHours", SqlDbType.Decimal,9),
					new SqlParameter("@Performance", SqlDbType.Decimal,9),
					new SqlParameter("@GeneratingType", SqlDbType.Int,4),
					new SqlParameter("@IsEnable", SqlDbType.Int,4),
					new SqlParameter("@Remark", SqlDbType.NVarChar,500),
					new SqlParameter("@IsAuditing", SqlDbType.Int,4),
					new SqlParameter("@NextTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@AddUserId", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@OperationUserId", SqlDbType.VarChar,50),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@TaskRoleName", SqlDbType.NVarChar),
					new SqlParameter("@TaskUserName", SqlDbType.NVarChar),
					new SqlParameter("@ReportRoleName", SqlDbType.NVarChar),
					new SqlParameter("@ReportUserName", SqlDbType.NVarChar),
					new SqlParameter("@OverdueRoleName", SqlDbType.NVarChar),
					new SqlParameter("@OverdueUserName", SqlDbType.NVarChar),
					new SqlParameter("@CheckRoleCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckUserCode", SqlDbType.NVarChar,1000),
					new SqlParameter("@CheckRoleName", SqlDbType.NVarChar),
					new SqlParameter("@CheckUserName", SqlDbType.NVarChar),
					new SqlParameter("@MaintenanceType", SqlDbType.VarChar,36)};
			// Every column is sent on each update, including audit fields such as AddUserId and
			// AddTime, not only the ones the caller changed.
			parameters[0].Value = model.Id;
			parameters[1].Value = model.CommId;
			parameters[2].Value = model.Sort;
			parameters[3].Value = model.PlanName;
			parameters[4].Value = model.SystemId;
			parameters[5].Value = model.SpaceId;
			parameters[6].Value = model.Content;
			parameters[7].Value = model.TaskRoleCode;
			parameters[8].Value = model.TaskUserCode;
			parameters[9].Value = model.IsEntrust;
			parameters[10].Value = model.SpaceIsScan;
			parameters[11].Value = model.EquipmentIsPhotograph;
			parameters[12].Value = model.ProblemEquipmentIsPhotograph;
			parameters[13].Value = model.ReportRoleCode;
			parameters[14].Value = model.ReportUserCode;
			parameters[15].Value = model.OverdueRoleCode;
			parameters[16].Value = model.OverdueUserCode;
			parameters[17].Value = model.Frequency;
			parameters[18].Value = model.WorkTime;
			parameters[19].Value = model.WorkWeek;
			parameters[20].Value = model.WorkMonth;
			parameters[21].Value = model.RatedHours;
			parameters[22].Value = model.Performance;
			parameters[23].Value = model.GeneratingType;
			parameters[24].Value = model.IsEnable;
			parameters[25].Value = model.Remark;
			parameters[26].Value = model.IsAuditing;
			parameters[27].Value = model.NextTime;
			parameters[28].Value = model.IsDelete;
			parameters[29].Value = model.AddUserId;
			parameters[30].Value = model.AddTime;
			parameters[31].Value = model.OperationUserId;
			parameters[32].Value = model.OperationTime;
			parameters[33].Value = model.DelUserId;
			parameters[34].Value = model.DelTime;
			parameters[35].Value = model.TaskRoleName;
			parameters[36].Value = model.TaskUserName;
			parameters[37].Value = model.ReportRoleName;
			parameters[38].Value = model.ReportUserName;
			parameters[39].Value = model.OverdueRoleName;
			parameters[40].Value = model.OverdueUserName;
			parameters[41].Value = model.CheckRoleCode;
			parameters[42].Value = model.CheckUserCode;
			parameters[43].Value = model.CheckRoleName;
			parameters[44].Value = model.CheckUserName;
			parameters[45].Value = model.MaintenanceType;

			string procName="Proc_Tb_Eq_Plan_Maintenance_Update";
			DbHelperSQL.RunProcedure(procName,parameters,out Result);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string Id)
		{
			int Result;
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,50)			};
			parameters[0].Value = Id;

			// Nothing here checks that a row with this Id existed first; what the deletion does to
			// the data is decided inside the procedure.
			string procName="Proc_Tb_Eq_Plan_Maintenance_Delete";
			DbHelperSQL.RunProcedure(procName,parameters,out Result);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Eq.Tb_Eq_Plan_Maintenance GetModel(string Id)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.VarChar,50)			};
			parameters[0].Value = Id;

			// The model is created before the query, but it is returned only when at least one row
			// comes back; with zero rows the method returns null, so callers must test for null.
			ELBELIA.Model.Eq.Tb_Eq_Plan_Maintenance model=new ELBELIA.Model.Eq.Tb_Eq_Plan_Maintenance();
			string procName="Proc_Tb_Eq_Plan_Maintenance_GetModel";
			// Only Tables[0] and its first row are read, so any further rows the procedure returns
			// are ignored.
			DataSet ds=DbHelperSQL.RunProcedure(procName,parameters,"ds");
			if(ds.Tables[0].Rows.Count>0)
			{
				model.Id=ds.Tables[0].Rows[0]["Id"].ToString();
				// A NULL column arrives as DBNull, whose ToString() is "". These guards therefore
				// leave the model's default in place instead of letting int.Parse throw on an
				// empty string. For example, CommId NULL becomes "" and is skipped, while CommId
				// 12 becomes "12" and is parsed to 12.
				if(ds.Tables[0].Rows[0]["CommId"].ToString()!="")
				{
					model.CommId=int.Parse(ds.Tables[0].Rows[0]["CommId"].ToString());
				}
				if(ds.Tables[0].Rows[0]["Sort"].ToString()!="")
				{
					model.Sort=int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
				}
				// String columns need no guard: a NULL reads back as "", not null, so callers see
				// empty strings for missing text.
				model.PlanName=ds.Tables[0].Rows[0]["PlanName"].ToString();
				model.SystemId=ds.Tables[0].Rows[0]["SystemId"].ToString();
				model.SpaceId=ds.Tables[0].Rows[0]["SpaceId"].ToString();
				model.Content=ds.Tables[0].Rows[0]["Content"].ToString();
				model.TaskRoleCode=ds.Tables[0].Rows[0]["TaskRoleCode"].ToString();
				model.TaskUserCode=ds.Tables[0].Rows[0]["TaskUserCode"].ToString();
				if(ds.Tables[0].Rows[0]["IsEntrust"].ToString()!="")
				{
					model.IsEntrust=int.Parse(ds.Tables[0].Rows[0]["IsEntrust"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SpaceIsScan"].ToString()!="")
				{
					model.SpaceIsScan=int.Parse(ds.Tables[0].Rows[0]["SpaceIsScan"].ToString());
				}
				if(ds.Tables[0].Rows[0]["EquipmentIsPhotograph"].ToString()!="")
				{
					model.EquipmentIsPhotograph=int.Parse(ds.Tables[0].Rows[0]["EquipmentIsPhotograph"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ProblemEquipmentIsPhotograph"].ToString()!="")
				{
					model.ProblemEquipmentIsPhotograph=int.Parse(ds.Tables[0].Rows[0]["ProblemEquipmentIsPhotograph"].ToString());
				}
				model.ReportRoleCode=ds.Tables[0].Rows[0]["ReportRoleCode"].ToString();
				model.ReportUserCode=ds.Tables[0].Rows[0]["ReportUserCode"].ToString();
				model.OverdueRoleCode=ds.Tables[0].Rows[0]["OverdueRoleCode"].ToString();
				model.OverdueUserCode=ds.Tables[0].Rows[0]["OverdueUserCode"].ToString();
				model.Frequency=ds.Tables[0].Rows[0]["Frequency"].ToString();
				model.WorkTime=ds.Tables[0].Rows[0]["WorkTime"].ToString();
				model.WorkWeek=ds.Tables[0].Rows[0]["WorkWeek"].ToString();
				model.WorkMonth=ds.Tables[0].Rows[0]["WorkMonth"].ToString();
				if(ds.Tables[0].Rows[0]["RatedHours"].ToString()!="")
				{
					// decimal.Parse reads the text form produced by ToString under the same
					// current culture, so the separator matches. For example, 2.5 becomes "2.5"
					// (or "2,5" in a comma culture) and then 2.5 again.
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
				if(ds.Tables[0].Rows[0]["IsEnable"].ToString()!="")
				{
					model.IsEnable=int.Parse(ds.Tables[0].Rows[0]["IsEnable"].ToString());
				}
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				if(ds.Tables[0].Rows[0]["IsAuditing"].ToString()!="")
				{
					model.IsAuditing=int.Parse(ds.Tables[0].Rows[0]["IsAuditing"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NextTime"].ToString()!="")
				{
					// Dates take the same text round trip. The default DateTime.ToString() text
					// has no fractional seconds, so a stored 08:30:15.250 comes back as 08:30:15.
					model.NextTime=DateTime.Parse(ds.Tables[0].Rows[0]["NextTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.AddUserId=ds.Tables[0].Rows[0]["AddUserId"].ToString();
				if(ds.Tables[0].Rows[0]["AddTime"].ToString()!="")
				{
					model.AddTime=DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
				}
				model.OperationUserId=ds.Tables[0].Rows[0]["OperationUserId"].ToString();
				if(ds.Tables[0].Rows[0]["OperationTime"].ToString()!="")
				{
					model.OperationTime=DateTime.Parse(ds.Tables[0].Rows[0]["OperationTime"].ToString());
				}
				model.DelUserId=ds.Tables[0].Rows[0]["DelUserId"].ToString();
				if(ds.Tables[0].Rows[0]["DelTime"].ToString()!="")
				{
					model.DelTime=DateTime.Parse(ds.Tables[0].Rows[0]["DelTime"].ToString());
				}
				model.TaskRoleName=ds.Tables[0].Rows[0]["TaskRoleName"].ToString();
				model.TaskUserName=ds.Tables[0].Rows[0]["TaskUserName"].ToString();
				model.ReportRoleName=ds.Tables[0].Rows[0]["ReportRoleName"].ToString();
				model.ReportUserName=ds.Tables[0].Rows[0]["ReportUserName"].ToString();
				model.OverdueRoleName=ds.Tables[0].Rows[0]["OverdueRoleName"].ToString();
				model.OverdueUserName=ds.Tables[0].Rows[0]["OverdueUserName"].ToString();
				model.CheckRoleCode=ds.Tables[0].Rows[0]["CheckRoleCode"].ToString();
				model.CheckUserCode=ds.Tables[0].Rows[0]["CheckUserCode"].ToString();
				model.CheckRoleName=ds.Tables[0].Rows[0]["CheckRoleName"].ToString();
				model.CheckUserName=ds.Tables[0].Rows[0]["CheckUserName"].ToString();
				model.MaintenanceType=ds.Tables[0].Rows[0]["MaintenanceType"].ToString();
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
			// Returns every listed column of each row matching strWhere. An empty or
			// whitespace-only string means no filter, while null throws from Trim before any query
			// runs.
			StringBuilder strSql=new StringBuilder();
			// This explicit column list is repeated in the Top overload, so a new column must be
			// added to both.
			strSql.Append("select Id,CommId,Sort,PlanName,SystemId,SpaceId,Content,TaskRoleCode,TaskUserCode,IsEntrust,SpaceIsScan,EquipmentIsPhotograph,ProblemEquipmentIsPhotograph,ReportRoleCode,ReportUserCode,OverdueRoleCode,OverdueUserCode,Frequency,WorkTime,WorkWeek,WorkMonth,RatedHours,Performance,GeneratingType,IsEnable,Remark,IsAuditing,NextTime,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime,TaskRoleName,TaskUserName,ReportRoleName,ReportUserName,OverdueRoleName,OverdueUserName,CheckRoleCode,CheckUserCode,CheckRoleName,CheckUserName,MaintenanceType ");
			strSql.Append(" FROM Tb_Eq_Plan_Maintenance ");
			if(strWhere.Trim()!="")
			{
				// The caller's text is placed after "where" exactly as given, so it must be a
				// complete predicate on this table's columns, for example "CommId=5 and
				// IsDelete=0".
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less leaves out the TOP clause and returns all matching rows. For
			// example, Top=10, strWhere "IsDelete=0" and filedOrder "Sort desc" produce "select
			// top 10 Id,... FROM Tb_Eq_Plan_Maintenance  where IsDelete=0 order by Sort desc".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" Id,CommId,Sort,PlanName,SystemId,SpaceId,Content,TaskRoleCode,TaskUserCode,IsEntrust,SpaceIsScan,EquipmentIsPhotograph,ProblemEquipmentIsPhotograph,ReportRoleCode,ReportUserCode,OverdueRoleCode,OverdueUserCode,Frequency,WorkTime,WorkWeek,WorkMonth,RatedHours,Performance,GeneratingType,IsEnable,Remark,IsAuditing,NextTime,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime,TaskRoleName,TaskUserName,ReportRoleName,ReportUserName,OverdueRoleName,OverdueUserName,CheckRoleCode,CheckUserCode,CheckRoleName,CheckUserName,MaintenanceType ");
			strSql.Append(" FROM Tb_Eq_Plan_Maintenance ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Unlike the filter, the ordering is always appended, so filedOrder must be a
			// non-empty sort list or the text ends in a bare "order by ".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex,int PageSize,string SortField,int Sort)
		{
			// Positions matter here as well: slots 7 and 8 are the output parameters read back
			// after the call, so they must stay at those indexes.
			SqlParameter[] parameters =  {
					new SqlParameter("@FldName",SqlDbType.VarChar,255),
					new SqlParameter("@PageSize",SqlDbType.Int),
					new SqlParameter("@PageIndex",SqlDbType.Int),
					new SqlParameter("@FldSort",SqlDbType.VarChar,1000),
					new SqlParameter("@Sort",SqlDbType.Int),
					new SqlParameter("@StrCondition",SqlDbType.VarChar,8000),
					new SqlParameter("@Id",SqlDbType.VarChar,50),
					new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)
					};
			// "*" asks the paging procedure for every column of the composed query.
			parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			// SortField and Sort are passed through unchanged, and how they order the page is
			// decided inside the procedure.
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// StrCondition is appended directly after "WHERE 1=1 ", so it must begin with a
			// connector. For example, "and CommId=5" gives "SELECT * FROM Tb_Eq_Plan_Maintenance
			// WHERE 1=1 and CommId=5", while an empty string leaves the condition always true and
			// pages the whole table.
			parameters[5].Value = "SELECT * FROM Tb_Eq_Plan_Maintenance WHERE 1=1 "+StrCondition;
			// @Id receives the column name "Id", not a record key.
			parameters[6].Value = "Id";

			string procName="Proc_System_TurnPage";
			DataSet ds=DbHelperSQL.RunProcedure(procName,parameters,"RetDataSet");
			// Output parameters hold their values only after RunProcedure has run, which is why
			// PageCount and Counts are read here, after the call, and converted from the boxed
			// values into the out arguments.
			PageCount=Convert.ToInt32(parameters[7].Value);
			Counts=Convert.ToInt32(parameters[8].Value);
			return ds;
		}

		#endregion  BasicMethod
	}
}
