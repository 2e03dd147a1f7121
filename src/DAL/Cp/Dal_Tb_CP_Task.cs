/*
 * Reads and writes rows of the Tb_CP_Task table through DbHelperSQL, turning them into and out of
 * the ELBELIA.Model.Cp.Tb_CP_Task model. Single-record work (existence check, insert, update,
 * delete, fetch by TaskId) calls named stored procedures with typed parameters. The list queries
 * either build SELECT text over the same 33 columns or pass a condition to a shared paging
 * procedure. The constructor writes the private connection string into DbHelperSQL's static
 * ConnectionString, so creating an instance is what points every later DbHelperSQL call at that
 * database.
 */
using System;
using System.Linq;
using System.Text;
using ELBELIA.DBUtility;
using System.Data.SqlClient;
using System.Data;
namespace ELBELIA.DAL.Cp
{
	/// <summary>
	/// 任务表数据访问类
	/// </summary>
	public class Dal_Tb_CP_Task
	{
		/// <summary>
		/// ConnectionString is set through the type name, so it is static state shared with every
		/// other DbHelperSQL caller, and each new instance overwrites it.
		/// </summary>
		public Dal_Tb_CP_Task()
		{//数据库连接
           DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TaskId)
		{
           int v_Return=0;
           SqlParameter[] parameters = {
					new SqlParameter("@TaskId", SqlDbType.VarChar,50)
			};
           // The key is sent as VarChar(50), while Add and Update declare TaskId as VarChar(36).
           parameters[0].Value = TaskId;
           // Only a result of exactly 1 counts as existing, so 0, a negative value or anything
           // above 1 all give false.
           int result = DbHelperSQL.RunProcedure("Proc_Tb_CP_Task_Exists", parameters, out v_Return);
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
		public void Add(ELBELIA.Model.Cp.Tb_CP_Task model)
		{
            int v_Return=0;
			// Each slot's position is the contract with the assignments below, which fill by
			// index. Inserting or removing a parameter here shifts every later index and must be
			// mirrored in Update.
			SqlParameter[] parameters = {
					new SqlParameter("@TaskId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskProduceId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskNO", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.NVarChar,50),
					new SqlParameter("@LevelId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskRoleCode", SqlDbType.NVarChar,200),
					new SqlParameter("@FrequencyTitle", SqlDbType.NVarChar,200),
					new SqlParameter("@BeginTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@PointNum", SqlDbType.Int,4),
					new SqlParameter("@MustCheckPointNum", SqlDbType.Int,4),
					new SqlParameter("@OtherPointPercentage", SqlDbType.Float,8),
					new SqlParameter("@DidBeginTime", SqlDbType.DateTime),
					new SqlParameter("@DidEndTime", SqlDbType.DateTime),
					new SqlParameter("@DidAllPointNum", SqlDbType.Int,4),
					new SqlParameter("@DidMustCheckPointNum", SqlDbType.Int,4),
					new SqlParameter("@DidOtherPointPercentage", SqlDbType.Float,8),
					new SqlParameter("@RectificationNum", SqlDbType.Int,4),
					new SqlParameter("@RectificationCompleteNum", SqlDbType.Int,4),
					new SqlParameter("@RectificationAccepNum", SqlDbType.Int,4),
					new SqlParameter("@PlanState", SqlDbType.Int,4),
					new SqlParameter("@IsOverDue", SqlDbType.Int,4),
					new SqlParameter("@IsClose", SqlDbType.Int,4),
					new SqlParameter("@CloseUserCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CloseTime", SqlDbType.DateTime),
					new SqlParameter("@CloseReason", SqlDbType.NVarChar,500),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@HistoryTaskRoleCode", SqlDbType.NVarChar,200),
					new SqlParameter("@HistoryBeginTime", SqlDbType.DateTime),
					new SqlParameter("@HistoryEndTime", SqlDbType.DateTime)};
			// Values are copied from the model in the same order the parameters were declared, for
			// example index 8 is BeginTime and index 32 is HistoryEndTime.
			parameters[0].Value = model.TaskId;
			parameters[1].Value = model.TaskProduceId;
			parameters[2].Value = model.TaskNO;
			parameters[3].Value = model.PlanId;
			parameters[4].Value = model.CommId;
			parameters[5].Value = model.LevelId;
			parameters[6].Value = model.TaskRoleCode;
			parameters[7].Value = model.FrequencyTitle;
			parameters[8].Value = model.BeginTime;
			parameters[9].Value = model.EndTime;
			parameters[10].Value = model.PointNum;
			parameters[11].Value = model.MustCheckPointNum;
			parameters[12].Value = model.OtherPointPercentage;
			parameters[13].Value = model.DidBeginTime;
			parameters[14].Value = model.DidEndTime;
			parameters[15].Value = model.DidAllPointNum;
			parameters[16].Value = model.DidMustCheckPointNum;
			parameters[17].Value = model.DidOtherPointPercentage;
			parameters[18].Value = model.RectificationNum;
			parameters[19].Value = model.RectificationCompleteNum;
			parameters[20].Value = model.RectificationAccepNum;
			parameters[21].Value = model.PlanState;
			parameters[22].Value = model.IsOverDue;
			parameters[23].Value = model.IsClose;
			parameters[24].Value = model.CloseUserCode;
			parameters[25].Value = model.CloseTime;
			parameters[26].Value = model.CloseReason;
			parameters[27].Value = model.DelUserId;
			parameters[28].Value = model.DelTime;
			parameters[29].Value = model.IsDelete;
			parameters[30].Value = model.HistoryTaskRoleCode;
			parameters[31].Value = model.HistoryBeginTime;
			parameters[32].Value = model.HistoryEndTime;
            // The procedure's output and return value are discarded, so the caller gets no count
            // of rows written.
            DbHelperSQL.RunProcedure("Proc_Tb_CP_Task_ADD", parameters, out v_Return);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Cp.Tb_CP_Task model)
		{
		    int v_Return=0;
			// The parameter names, types, sizes and order are the same as in Add, so a column
			// change has to be applied to both arrays and both index blocks.
			SqlParameter[] parameters = {
					new SqlParameter("@TaskId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskProduceId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskNO", SqlDbType.NVarChar,50),
					new SqlParameter("@PlanId", SqlDbType.VarChar,36),
					new SqlParameter("@CommId", SqlDbType.NVarChar,50),
					new SqlParameter("@LevelId", SqlDbType.VarChar,36),
					new SqlParameter("@TaskRoleCode", SqlDbType.NVarChar,200),
					new SqlParameter("@FrequencyTitle", SqlDbType.NVarChar,200),
					new SqlParameter("@BeginTime", SqlDbType.DateTime),
					new SqlParameter("@EndTime", SqlDbType.DateTime),
					new SqlParameter("@PointNum", SqlDbType.Int,4),
					new SqlParameter("@MustCheckPointNum", SqlDbType.Int,4),
					new SqlParameter("@OtherPointPercentage", SqlDbType.Float,8),
					new SqlParameter("@DidBeginTime", SqlDbType.DateTime),
					new SqlParameter("@DidEndTime", SqlDbType.DateTime),
					new SqlParameter("@DidAllPointNum", SqlDbType.Int,4),
					new SqlParameter("@DidMustCheckPointNum", SqlDbType.Int,4),
					new SqlParameter("@DidOtherPointPercentage", SqlDbType.Float,8),
					new SqlParameter("@RectificationNum", SqlDbType.Int,4),
					new SqlParameter("@RectificationCompleteNum", SqlDbType.Int,4),
					new SqlParameter("@RectificationAccepNum", SqlDbType.Int,4),
					new SqlParameter("@PlanState", SqlDbType.Int,4),
					new SqlParameter("@IsOverDue", SqlDbType.Int,4),
					new SqlParameter("@IsClose", SqlDbType.Int,4),
					new SqlParameter("@CloseUserCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CloseTime", SqlDbType.DateTime),
					new SqlParameter("@CloseReason", SqlDbType.NVarChar,500),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@HistoryTaskRoleCode", SqlDbType.NVarChar,200),
					new SqlParameter("@HistoryBeginTime", SqlDbType.DateTime),
					new SqlParameter("@HistoryEndTime", SqlDbType.DateTime)};
			parameters[0].Value = model.TaskId;
			parameters[1].Value = model.TaskProduceId;
			parameters[2].Value = model.TaskNO;
			parameters[3].Value = model.PlanId;
			parameters[4].Value = model.CommId;
			parameters[5].Value = model.LevelId;
			parameters[6].Value = model.TaskRoleCode;
			parameters[7].Value = model.FrequencyTitle;
			parameters[8].Value = model.BeginTime;
			parameters[9].Value = model.EndTime;
			parameters[10].Value = model.PointNum;
			parameters[11].Value = model.MustCheckPointNum;
			parameters[12].Value = model.OtherPointPercentage;
			parameters[13].Value = model.DidBeginTime;
			parameters[14].Value = model.DidEndTime;
			parameters[15].Value = model.DidAllPointNum;
			parameters[16].Value = model.DidMustCheckPointNum;
			parameters[17].Value = model.DidOtherPointPercentage;
			parameters[18].Value = model.RectificationNum;
			parameters[19].Value = model.RectificationCompleteNum;
			parameters[20].Value = model.RectificationAccepNum;
			parameters[21].Value = model.PlanState;
			parameters[22].Value = model.IsOverDue;
			parameters[23].Value = model.IsClose;
			parameters[24].Value = model.CloseUserCode;
			parameters[25].Value = model.CloseTime;
			parameters[26].Value = model.CloseReason;
			parameters[27].Value = model.DelUserId;
			parameters[28].Value = model.DelTime;
			parameters[29].Value = model.IsDelete;
			parameters[30].Value = model.HistoryTaskRoleCode;
			parameters[31].Value = model.HistoryBeginTime;
			parameters[32].Value = model.HistoryEndTime;
            // As in Add, nothing from the procedure is returned to the caller.
            DbHelperSQL.RunProcedure("Proc_Tb_CP_Task_Update", parameters, out v_Return);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string TaskId)
		{
		    int v_Return=0;
			SqlParameter[] parameters = {
					new SqlParameter("@TaskId", SqlDbType.VarChar,50)			};
			// The key is sent as VarChar(50), the same way Exists sends it.
			parameters[0].Value = TaskId;
            DbHelperSQL.RunProcedure("Proc_Tb_CP_Task_Delete", parameters, out v_Return);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Cp.Tb_CP_Task GetModel(string TaskId)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@TaskId", SqlDbType.VarChar,50)			};
			// The lookup key is passed as a procedure parameter rather than spliced into SQL text.
			parameters[0].Value = TaskId;

			// The model is built before the query, but it is returned only when at least one row
			// comes back.
			ELBELIA.Model.Cp.Tb_CP_Task model=new ELBELIA.Model.Cp.Tb_CP_Task();
			DataSet ds=DbHelperSQL.RunProcedure("Proc_Tb_CP_Task_GetModel",parameters,"ds");
			// An empty first table gives null, so callers must null-check the result. When several
			// rows come back, only the first is used.
			if(ds.Tables[0].Rows.Count>0)
			{
				// Text columns are copied through ToString, so a database NULL (DBNull) becomes an
				// empty string rather than null.
				model.TaskId=ds.Tables[0].Rows[0]["TaskId"].ToString();
				model.TaskProduceId=ds.Tables[0].Rows[0]["TaskProduceId"].ToString();
				model.TaskNO=ds.Tables[0].Rows[0]["TaskNO"].ToString();
				model.PlanId=ds.Tables[0].Rows[0]["PlanId"].ToString();
				model.CommId=ds.Tables[0].Rows[0]["CommId"].ToString();
				model.LevelId=ds.Tables[0].Rows[0]["LevelId"].ToString();
				model.TaskRoleCode=ds.Tables[0].Rows[0]["TaskRoleCode"].ToString();
				model.FrequencyTitle=ds.Tables[0].Rows[0]["FrequencyTitle"].ToString();
				// A NULL column turns into "" via ToString, so this test skips it and leaves the
				// model property at its default instead of letting Parse throw.
				if(ds.Tables[0].Rows[0]["BeginTime"].ToString()!="")
				{
					// The value round-trips through text, so DateTime.Parse reads it with the
					// current culture, the same culture that ToString wrote it in.
					model.BeginTime=DateTime.Parse(ds.Tables[0].Rows[0]["BeginTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["EndTime"].ToString()!="")
				{
					model.EndTime=DateTime.Parse(ds.Tables[0].Rows[0]["EndTime"].ToString());
				}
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
					// The Float column is turned into text and parsed as decimal. For example,
					// 0.85 becomes "0.85" and then 0.85m.
					model.OtherPointPercentage=decimal.Parse(ds.Tables[0].Rows[0]["OtherPointPercentage"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DidBeginTime"].ToString()!="")
				{
					model.DidBeginTime=DateTime.Parse(ds.Tables[0].Rows[0]["DidBeginTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DidEndTime"].ToString()!="")
				{
					model.DidEndTime=DateTime.Parse(ds.Tables[0].Rows[0]["DidEndTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DidAllPointNum"].ToString()!="")
				{
					model.DidAllPointNum=int.Parse(ds.Tables[0].Rows[0]["DidAllPointNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DidMustCheckPointNum"].ToString()!="")
				{
					model.DidMustCheckPointNum=int.Parse(ds.Tables[0].Rows[0]["DidMustCheckPointNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DidOtherPointPercentage"].ToString()!="")
				{
					model.DidOtherPointPercentage=decimal.Parse(ds.Tables[0].Rows[0]["DidOtherPointPercentage"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RectificationNum"].ToString()!="")
				{
					model.RectificationNum=int.Parse(ds.Tables[0].Rows[0]["RectificationNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RectificationCompleteNum"].ToString()!="")
				{
					model.RectificationCompleteNum=int.Parse(ds.Tables[0].Rows[0]["RectificationCompleteNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RectificationAccepNum"].ToString()!="")
				{
					model.RectificationAccepNum=int.Parse(ds.Tables[0].Rows[0]["RectificationAccepNum"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PlanState"].ToString()!="")
				{
					model.PlanState=int.Parse(ds.Tables[0].Rows[0]["PlanState"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsOverDue"].ToString()!="")
				{
					model.IsOverDue=int.Parse(ds.Tables[0].Rows[0]["IsOverDue"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsClose"].ToString()!="")
				{
					model.IsClose=int.Parse(ds.Tables[0].Rows[0]["IsClose"].ToString());
				}
				// CloseUserCode, CloseReason, DelUserId and HistoryTaskRoleCode are copied without
				// a null test, so each comes back as "" when the column is NULL.
				model.CloseUserCode=ds.Tables[0].Rows[0]["CloseUserCode"].ToString();
				if(ds.Tables[0].Rows[0]["CloseTime"].ToString()!="")
				{
					model.CloseTime=DateTime.Parse(ds.Tables[0].Rows[0]["CloseTime"].ToString());
				}
				model.CloseReason=ds.Tables[0].Rows[0]["CloseReason"].ToString();
				model.DelUserId=ds.Tables[0].Rows[0]["DelUserId"].ToString();
				if(ds.Tables[0].Rows[0]["DelTime"].ToString()!="")
				{
					model.DelTime=DateTime.Parse(ds.Tables[0].Rows[0]["DelTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.HistoryTaskRoleCode=ds.Tables[0].Rows[0]["HistoryTaskRoleCode"].ToString();
				if(ds.Tables[0].Rows[0]["HistoryBeginTime"].ToString()!="")
				{
					model.HistoryBeginTime=DateTime.Parse(ds.Tables[0].Rows[0]["HistoryBeginTime"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HistoryEndTime"].ToString()!="")
				{
					model.HistoryEndTime=DateTime.Parse(ds.Tables[0].Rows[0]["HistoryEndTime"].ToString());
				}
				return model;
			}
			else
			{
				// No row and a row with every nullable column empty are told apart here: only the
				// first gives null.
				return null;
			}
		}

		#region  指定输出列的查询数据表，自建连接数据库

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended raw after " where ", so it must be valid SQL condition text,
			// and it must not be null because Trim is called on it. Pass "" to return the whole
			// table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TaskId,TaskProduceId,TaskNO,PlanId,CommId,LevelId,TaskRoleCode,FrequencyTitle,BeginTime,EndTime,PointNum,MustCheckPointNum,OtherPointPercentage,DidBeginTime,DidEndTime,DidAllPointNum,DidMustCheckPointNum,DidOtherPointPercentage,RectificationNum,RectificationCompleteNum,RectificationAccepNum,PlanState,IsOverDue,IsClose,CloseUserCode,CloseTime,CloseReason,DelUserId,DelTime,IsDelete,HistoryTaskRoleCode,HistoryBeginTime,HistoryEndTime ");
			strSql.Append(" FROM Tb_CP_Task ");
			if(strWhere.Trim()!="")
			{
				// For example, strWhere "IsDelete=0" produces "... FROM Tb_CP_Task  where
				// IsDelete=0".
				strSql.Append(" where "+strWhere);
			}
			return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Builds the same column list as the single-argument GetList, adding an optional TOP
            // clause and a required ORDER BY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Top of 0 or less leaves out TOP and returns every matching row. Top 10 gives "select
            // top 10 TaskId,...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" TaskId,TaskProduceId,TaskNO,PlanId,CommId,LevelId,TaskRoleCode,FrequencyTitle,BeginTime,EndTime,PointNum,MustCheckPointNum,OtherPointPercentage,DidBeginTime,DidEndTime,DidAllPointNum,DidMustCheckPointNum,DidOtherPointPercentage,RectificationNum,RectificationCompleteNum,RectificationAccepNum,PlanState,IsOverDue,IsClose,CloseUserCode,CloseTime,CloseReason,DelUserId,DelTime,IsDelete,HistoryTaskRoleCode,HistoryBeginTime,HistoryEndTime ");
            strSql.Append(" FROM Tb_CP_Task ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // ORDER BY is always appended, so filedOrder must name at least one column, such as
            // "BeginTime desc".
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得查询分页数据列表
        /// </summary>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // The out values start at 0 and are replaced from the procedure's output parameters
            // once the call returns.
            Counts = 0;
            PageCount = 0;
            SqlParameter[] parameters = {
					new SqlParameter("@FldName",SqlDbType.VarChar,255),
					new SqlParameter("@PageSize",SqlDbType.Int),
					new SqlParameter("@PageIndex",SqlDbType.Int),
					new SqlParameter("@FldSort",SqlDbType.VarChar,1000),
					new SqlParameter("@Sort",SqlDbType.Int),
					new SqlParameter("@StrCondition",SqlDbType.VarChar,8000),
					new SqlParameter("@Id",SqlDbType.VarChar,50),
					new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,
						string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,
						string.Empty,DataRowVersion.Default,null) };

            // "*" is passed as the field list, and the full row selection is carried in
            // StrCondition below.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition is appended after "WHERE 1=1 ", so it should begin with AND. For
            // example, " AND IsDelete=0" gives "SELECT * FROM Tb_CP_Task WHERE 1=1  AND
            // IsDelete=0".
            parameters[5].Value = "SELECT * FROM Tb_CP_Task WHERE 1=1 " + StrCondition;
            // TaskId is handed to the paging procedure as the table's key column.
            parameters[6].Value = "TaskId";

            // PageCount and Counts are output parameters, so they can only be read after this call
            // has run.
            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // Convert.ToInt32 turns a null Value into 0.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }

		#endregion  指定输出列的查询数据表，自建连接数据库
	}
}
