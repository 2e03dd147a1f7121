/*
 * Reads and writes rows of the Tb_Pm_TrainManage table for the ELBELIA.Model.Pm.Tb_Pm_TrainManage
 * model. Insert, update, delete, the existence check and single-row loading each call a named
 * stored procedure with a typed SqlParameter array. The two plain list methods build a SELECT over
 * the same 37 columns and append caller-supplied SQL fragments. The paged list hands its query to
 * a shared paging procedure. Every call goes through the static DbHelperSQL helper, whose
 * connection string the constructor overwrites, so an instance has to be created before any method
 * runs.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Pm
{
	/// <summary>
	/// 数据访问类:Dal_Tb_Pm_TrainManage
	/// </summary>
	public class Dal_Tb_Pm_TrainManage
	{
		/// <summary>
		/// Assigns the shared static DbHelperSQL.ConnectionString rather than an instance field, so
		/// constructing this class also points any later DbHelperSQL call elsewhere in the program
		/// at PubConstant.PrivateConnectionString.
		/// </summary>
		public Dal_Tb_Pm_TrainManage()
		{
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TrainID)
		{
            int result;
			// TrainID is declared as NVarChar with size 50, and that declared size caps how many
			// characters SqlClient sends for the value.
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TrainID;

            // The int returned by RunProcedure is stored in result and alone decides the answer:
            // only exactly 1 gives true, so 0, -1 or 2 all give false.
            result = DbHelperSQL.RunProcedure("Proc_Tb_Pm_TrainManage_Exists", parameters, out result);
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
		public void Add(ELBELIA.Model.Pm.Tb_Pm_TrainManage model)
		{
            int result;
			// These 37 parameters are filled by position below, so adding, removing or reordering
			// one here means shifting every later parameters[n] assignment to match.
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.NVarChar,50),
					new SqlParameter("@TrainName", SqlDbType.NVarChar,200),
					new SqlParameter("@TrainStartDate", SqlDbType.DateTime),
					new SqlParameter("@TrainEndDate", SqlDbType.DateTime),
					new SqlParameter("@TrainCounts", SqlDbType.Int,4),
					new SqlParameter("@TrainAddress", SqlDbType.NVarChar,300),
					new SqlParameter("@TrainObject", SqlDbType.NVarChar,100),
					new SqlParameter("@TrainManCount", SqlDbType.Int,4),
					new SqlParameter("@TrainFees", SqlDbType.Float,8),
					new SqlParameter("@TrainType", SqlDbType.NVarChar,100),
					new SqlParameter("@TrainTeacher", SqlDbType.NVarChar,100),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,100),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@AssessmentType", SqlDbType.NVarChar,50),
					new SqlParameter("@CoursewareType", SqlDbType.NVarChar,500),
					new SqlParameter("@TrainContent", SqlDbType.NVarChar,4000),
					new SqlParameter("@Type", SqlDbType.Int,4),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@DocumentDate", SqlDbType.DateTime),
					new SqlParameter("@TrainDepIDList", SqlDbType.NVarChar,500),
					new SqlParameter("@TrainDepIDNames", SqlDbType.NVarChar,1000),
					new SqlParameter("@TrainPlan", SqlDbType.NVarChar,50),
                    new SqlParameter("@TrainPID", SqlDbType.NVarChar,50),
                    new SqlParameter("@PersonListID",SqlDbType.NVarChar),
                    new SqlParameter("@QualifiedRate",SqlDbType.Decimal,9),
                    new SqlParameter("@TrainLevel",SqlDbType.VarChar,36),
                    new SqlParameter("@TrainIDOld",SqlDbType.VarChar,36),
                    new SqlParameter("@TrainIntegral",SqlDbType.NVarChar,10),
                    new SqlParameter("@TrainCategory",SqlDbType.NVarChar,50),
                    new SqlParameter("@PlanTrainClassHours",SqlDbType.Float,8),
                    new SqlParameter("@ActualTrainClassHours",SqlDbType.Float,8),
                    new SqlParameter("@TrainingStaff",SqlDbType.NVarChar,100),
                    new SqlParameter("@CheckPassingRate",SqlDbType.Decimal,5),
                    new SqlParameter("@ExaminationResults",SqlDbType.Decimal,5),
                    new SqlParameter("@StudentSatisfaction",SqlDbType.NVarChar,100),
                    new SqlParameter("@ActualTrainStarDate", SqlDbType.DateTime),
                    new SqlParameter("@ActualTrainEndDate", SqlDbType.DateTime)
        };
			// Index n must be the nth entry declared above, for example index 8 is @TrainFees,
			// index 24 is @QualifiedRate and index 36 is @ActualTrainEndDate.
			parameters[0].Value = model.TrainID;
			parameters[1].Value = model.TrainName;
			parameters[2].Value = model.TrainStartDate;
			parameters[3].Value = model.TrainEndDate;
			parameters[4].Value = model.TrainCounts;
			parameters[5].Value = model.TrainAddress;
			parameters[6].Value = model.TrainObject;
			parameters[7].Value = model.TrainManCount;
			parameters[8].Value = model.TrainFees;
			parameters[9].Value = model.TrainType;
			parameters[10].Value = model.TrainTeacher;
			parameters[11].Value = model.OrganCode;
			parameters[12].Value = model.CommID;
			parameters[13].Value = model.AssessmentType;
			parameters[14].Value = model.CoursewareType;
			parameters[15].Value = model.TrainContent;
			parameters[16].Value = model.Type;
			parameters[17].Value = model.IsDelete;
			parameters[18].Value = model.DocumentDate;
			parameters[19].Value = model.TrainDepIDList;
			parameters[20].Value = model.TrainDepIDNames;
			parameters[21].Value = model.TrainPlan;
            parameters[22].Value = model.TrainPID;
            parameters[23].Value = model.PersonListID;
            parameters[24].Value = model.QualifiedRate;
            parameters[25].Value = model.TrainLevel;
            parameters[26].Value = model.TrainIDOld;
            parameters[27].Value = model.TrainIntegral;
            parameters[28].Value = model.TrainCategory;
            parameters[29].Value = model.PlanTrainClassHours;
            parameters[30].Value = model.ActualTrainClassHours;
            parameters[31].Value = model.TrainingStaff;
            parameters[32].Value = model.CheckPassingRate;
            parameters[33].Value = model.ExaminationResults;
            parameters[34].Value = model.StudentSatisfaction;
            parameters[35].Value = model.ActualTrainStarDate;
            parameters[36].Value = model.ActualTrainEndDate;
            // result is never read and the method returns void, so the caller cannot tell from Add
            // itself whether a row was inserted.
            DbHelperSQL.RunProcedure("Proc_Tb_Pm_TrainManage_ADD", parameters, out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Pm.Tb_Pm_TrainManage model)
		{
            int result;
			// The parameter list mirrors Add exactly, names, types and sizes included, so a column
			// change has to be made here, in Add, in GetModel and in both GetList column lists.
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.NVarChar,50),
					new SqlParameter("@TrainName", SqlDbType.NVarChar,200),
					new SqlParameter("@TrainStartDate", SqlDbType.DateTime),
					new SqlParameter("@TrainEndDate", SqlDbType.DateTime),
					new SqlParameter("@TrainCounts", SqlDbType.Int,4),
					new SqlParameter("@TrainAddress", SqlDbType.NVarChar,300),
					new SqlParameter("@TrainObject", SqlDbType.NVarChar,100),
					new SqlParameter("@TrainManCount", SqlDbType.Int,4),
					new SqlParameter("@TrainFees", SqlDbType.Float,8),
					new SqlParameter("@TrainType", SqlDbType.NVarChar,100),
					new SqlParameter("@TrainTeacher", SqlDbType.NVarChar,100),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,100),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@AssessmentType", SqlDbType.NVarChar,50),
					new SqlParameter("@CoursewareType", SqlDbType.NVarChar,500),
					new SqlParameter("@TrainContent", SqlDbType.NVarChar,4000),
					new SqlParameter("@Type", SqlDbType.Int,4),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@DocumentDate", SqlDbType.DateTime),
					new SqlParameter("@TrainDepIDList", SqlDbType.NVarChar,500),
					new SqlParameter("@TrainDepIDNames", SqlDbType.NVarChar,1000),
					new SqlParameter("@TrainPlan", SqlDbType.NVarChar,50),
                    new SqlParameter("@TrainPID", SqlDbType.NVarChar,50),
                    new SqlParameter("@PersonListID",SqlDbType.NVarChar),
                    new SqlParameter("@QualifiedRate",SqlDbType.Decimal,9),
                    new SqlParameter("@TrainLevel",SqlDbType.VarChar,36),
                    new SqlParameter("@TrainIDOld",SqlDbType.VarChar,36),
                    new SqlParameter("@TrainIntegral",SqlDbType.NVarChar,10),
                    new SqlParameter("@TrainCategory",SqlDbType.NVarChar,50),
                    new SqlParameter("@PlanTrainClassHours",SqlDbType.Float,8),
                    new SqlParameter("@ActualTrainClassHours",SqlDbType.Float,8),
                    new SqlParameter("@TrainingStaff",SqlDbType.NVarChar,100),
                    new SqlParameter("@CheckPassingRate",SqlDbType.Decimal,5),
                    new SqlParameter("@ExaminationResults",SqlDbType.Decimal,5),
                    new SqlParameter("@StudentSatisfaction",SqlDbType.NVarChar,100),
                    new SqlParameter("@ActualTrainStarDate", SqlDbType.DateTime),
                    new SqlParameter("@ActualTrainEndDate", SqlDbType.DateTime)
        };
			// Same index-for-index assignments as in Add; keep them aligned with the array above.
			parameters[0].Value = model.TrainID;
			parameters[1].Value = model.TrainName;
			parameters[2].Value = model.TrainStartDate;
			parameters[3].Value = model.TrainEndDate;
			parameters[4].Value = model.TrainCounts;
			parameters[5].Value = model.TrainAddress;
			parameters[6].Value = model.TrainObject;
			parameters[7].Value = model.TrainManCount;
			parameters[8].Value = model.TrainFees;
			parameters[9].Value = model.TrainType;
			parameters[10].Value = model.TrainTeacher;
			parameters[11].Value = model.OrganCode;
			parameters[12].Value = model.CommID;
			parameters[13].Value = model.AssessmentType;
			parameters[14].Value = model.CoursewareType;
			parameters[15].Value = model.TrainContent;
			parameters[16].Value = model.Type;
			parameters[17].Value = model.IsDelete;
			parameters[18].Value = model.DocumentDate;
			parameters[19].Value = model.TrainDepIDList;
			parameters[20].Value = model.TrainDepIDNames;
			parameters[21].Value = model.TrainPlan;
            parameters[22].Value = model.TrainPID;
            parameters[23].Value = model.PersonListID;
            parameters[24].Value = model.QualifiedRate;
            parameters[25].Value = model.TrainLevel;
            parameters[26].Value = model.TrainIDOld;
            parameters[27].Value = model.TrainIntegral;
            parameters[28].Value = model.TrainCategory;
            parameters[29].Value = model.PlanTrainClassHours;
            parameters[30].Value = model.ActualTrainClassHours;
            parameters[31].Value = model.TrainingStaff;
            parameters[32].Value = model.CheckPassingRate;
            parameters[33].Value = model.ExaminationResults;
            parameters[34].Value = model.StudentSatisfaction;
            parameters[35].Value = model.ActualTrainStarDate;
            parameters[36].Value = model.ActualTrainEndDate;
         
            // result is ignored here too, so Update gives no sign of how many rows it changed.
            DbHelperSQL.RunProcedure("Proc_Tb_Pm_TrainManage_Update", parameters, out result);

		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string TrainID)
		{
			
            int result;
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.NVarChar,50)			};
			// Only the key is sent; no other column takes part in the delete call.
			parameters[0].Value = TrainID;

            // result is discarded, so deleting an ID that does not exist looks the same to the
            // caller as a delete that removed a row.
            DbHelperSQL.RunProcedure("Proc_Tb_Pm_TrainManage_Delete", parameters, out result);
		}
		

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Pm.Tb_Pm_TrainManage GetModel(string TrainID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@TrainID", SqlDbType.NVarChar,50)			};
			parameters[0].Value = TrainID;

			// The model is created before the query but handed back only when a row is found;
			// otherwise the method returns null, so callers must check for null before using it.
			ELBELIA.Model.Pm.Tb_Pm_TrainManage model=new ELBELIA.Model.Pm.Tb_Pm_TrainManage();
			// Only the first table and its first row are read; any further rows in the result are
			// ignored.
			DataSet ds=DbHelperSQL.RunProcedure("Proc_Tb_Pm_TrainManage_GetModel",parameters,"ds");
			if(ds.Tables[0].Rows.Count>0)
			{
				// String columns are copied with ToString, so a database NULL, which arrives as
				// DBNull, becomes an empty string rather than null.
				model.TrainID=ds.Tables[0].Rows[0]["TrainID"].ToString();
				model.TrainName=ds.Tables[0].Rows[0]["TrainName"].ToString();
                // Typed columns are tested against "" because DBNull.ToString() returns an empty
                // string; when the column is NULL the parse is skipped and the property keeps the
                // model's default. Dates are turned into text by ToString and back by
                // DateTime.Parse, both under the current culture.
                if (ds.Tables[0].Rows[0]["TrainStartDate"].ToString() != "")
				{
                    model.TrainStartDate = DateTime.Parse(ds.Tables[0].Rows[0]["TrainStartDate"].ToString());
				}
                if (ds.Tables[0].Rows[0]["TrainEndDate"].ToString() != "")
				{
                    model.TrainEndDate = DateTime.Parse(ds.Tables[0].Rows[0]["TrainEndDate"].ToString());
				}
                // The actual start and end dates are read here, early in the mapping, even though
                // they are the last two parameters in Add and Update.
                if (ds.Tables[0].Rows[0]["ActualTrainStarDate"].ToString() != "")
                {
                    model.ActualTrainStarDate = DateTime.Parse(ds.Tables[0].Rows[0]["ActualTrainStarDate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualTrainEndDate"].ToString() != "")
                {
                    model.ActualTrainEndDate = DateTime.Parse(ds.Tables[0].Rows[0]["ActualTrainEndDate"].ToString());
                }
                if(ds.Tables[0].Rows[0]["TrainCounts"].ToString()!="")
				{
					model.TrainCounts=int.Parse(ds.Tables[0].Rows[0]["TrainCounts"].ToString());
				}
				model.TrainAddress=ds.Tables[0].Rows[0]["TrainAddress"].ToString();
				model.TrainObject=ds.Tables[0].Rows[0]["TrainObject"].ToString();
				if(ds.Tables[0].Rows[0]["TrainManCount"].ToString()!="")
				{
					model.TrainManCount=int.Parse(ds.Tables[0].Rows[0]["TrainManCount"].ToString());
				}
				// TrainFees is sent as SQL Float by Add and Update but is read back here by
				// parsing its text as a decimal.
				if(ds.Tables[0].Rows[0]["TrainFees"].ToString()!="")
				{
					model.TrainFees=decimal.Parse(ds.Tables[0].Rows[0]["TrainFees"].ToString());
				}
				model.TrainType=ds.Tables[0].Rows[0]["TrainType"].ToString();
				model.TrainTeacher=ds.Tables[0].Rows[0]["TrainTeacher"].ToString();
				model.OrganCode=ds.Tables[0].Rows[0]["OrganCode"].ToString();
				if(ds.Tables[0].Rows[0]["CommID"].ToString()!="")
				{
					model.CommID=int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
				}
				model.AssessmentType=ds.Tables[0].Rows[0]["AssessmentType"].ToString();
				model.CoursewareType=ds.Tables[0].Rows[0]["CoursewareType"].ToString();
				model.TrainContent=ds.Tables[0].Rows[0]["TrainContent"].ToString();
				if(ds.Tables[0].Rows[0]["Type"].ToString()!="")
				{
					model.Type=int.Parse(ds.Tables[0].Rows[0]["Type"].ToString());
				}
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete=int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DocumentDate"].ToString()!="")
				{
					model.DocumentDate=DateTime.Parse(ds.Tables[0].Rows[0]["DocumentDate"].ToString());
				}
				model.TrainDepIDList=ds.Tables[0].Rows[0]["TrainDepIDList"].ToString();
				model.TrainDepIDNames=ds.Tables[0].Rows[0]["TrainDepIDNames"].ToString();
				model.TrainPlan=ds.Tables[0].Rows[0]["TrainPlan"].ToString();
                model.TrainPID = ds.Tables[0].Rows[0]["TrainPID"].ToString();
                model.PersonListID = ds.Tables[0].Rows[0]["PersonListID"].ToString();
                // QualifiedRate, the two class-hour columns, CheckPassingRate and
                // ExaminationResults all follow the same rule: they are skipped when empty and
                // otherwise parsed from text as decimal.
                if (ds.Tables[0].Rows[0]["QualifiedRate"].ToString() != "")
                {
                    model.QualifiedRate=decimal.Parse(ds.Tables[0].Rows[0]["QualifiedRate"].ToString());
                }
                model.TrainLevel = ds.Tables[0].Rows[0]["TrainLevel"].ToString();
                model.TrainIDOld = ds.Tables[0].Rows[0]["TrainIDOld"].ToString();
                model.TrainIntegral = ds.Tables[0].Rows[0]["TrainIntegral"].ToString();
                model.TrainCategory = ds.Tables[0].Rows[0]["TrainCategory"].ToString();
                if (ds.Tables[0].Rows[0]["PlanTrainClassHours"].ToString() != "")
                {
                    model.PlanTrainClassHours = decimal.Parse(ds.Tables[0].Rows[0]["PlanTrainClassHours"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ActualTrainClassHours"].ToString() != "")
                {
                    model.ActualTrainClassHours = decimal.Parse(ds.Tables[0].Rows[0]["ActualTrainClassHours"].ToString());
                }
                model.TrainingStaff = ds.Tables[0].Rows[0]["TrainingStaff"].ToString();
                if (ds.Tables[0].Rows[0]["CheckPassingRate"].ToString() != "")
                {
                    model.CheckPassingRate = decimal.Parse(ds.Tables[0].Rows[0]["CheckPassingRate"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExaminationResults"].ToString() != "")
                {
                    model.ExaminationResults = decimal.Parse(ds.Tables[0].Rows[0]["ExaminationResults"].ToString());
                }
                model.StudentSatisfaction = ds.Tables[0].Rows[0]["StudentSatisfaction"].ToString();
				// By this point each of the 37 columns named in GetList has been mapped onto the
				// model.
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
			// Builds SQL text instead of calling a procedure. strWhere is appended verbatim after
			// " where ", so callers pass a bare predicate such as IsDelete=0 without the WHERE
			// keyword.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select TrainID,TrainName,TrainStartDate,TrainEndDate,TrainCounts,TrainAddress,TrainObject,TrainManCount,TrainFees,TrainType,TrainTeacher,OrganCode,CommID,AssessmentType,CoursewareType,TrainContent,Type,IsDelete,DocumentDate,TrainDepIDList,TrainDepIDNames,TrainPlan,TrainPID,PersonListID,QualifiedRate,TrainLevel,TrainIDOld,TrainIntegral,TrainCategory,PlanTrainClassHours,ActualTrainClassHours,TrainingStaff,CheckPassingRate,ExaminationResults,StudentSatisfaction,ActualTrainStarDate,ActualTrainEndDate ");
			strSql.Append(" FROM Tb_Pm_TrainManage ");
			// An empty or whitespace-only strWhere means no filter and every row is returned; a
			// null strWhere throws NullReferenceException at Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// Runs on the static DbHelperSQL connection string that the constructor set.
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less leaves out the TOP clause. Example: Top=10, strWhere="IsDelete=0"
			// and filedOrder="TrainStartDate desc" give "select  top 10 <columns>  FROM
			// Tb_Pm_TrainManage  where IsDelete=0 order by TrainStartDate desc".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" TrainID,TrainName,TrainStartDate,TrainEndDate,TrainCounts,TrainAddress,TrainObject,TrainManCount,TrainFees,TrainType,TrainTeacher,OrganCode,CommID,AssessmentType,CoursewareType,TrainContent,Type,IsDelete,DocumentDate,TrainDepIDList,TrainDepIDNames,TrainPlan,TrainPID,PersonListID,QualifiedRate,TrainLevel,TrainIDOld,TrainIntegral,TrainCategory,PlanTrainClassHours,ActualTrainClassHours,TrainingStaff,CheckPassingRate,ExaminationResults,StudentSatisfaction,ActualTrainStarDate,ActualTrainEndDate ");
			strSql.Append(" FROM Tb_Pm_TrainManage ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder has to name at least one column for the
			// statement to be valid SQL.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// Paging is delegated to the shared Proc_System_TurnPage procedure; the last two
			// parameters are outputs that bring back the page count and the total row count.
			SqlParameter[] parameters = {
							new SqlParameter("@FldName", SqlDbType.VarChar, 255),
							new SqlParameter("@PageSize", SqlDbType.Int),
							new SqlParameter("@PageIndex", SqlDbType.Int),
							new SqlParameter("@FldSort", SqlDbType.VarChar, 1000),
							new SqlParameter("@Sort", SqlDbType.Int),
							new SqlParameter("@StrCondition", SqlDbType.VarChar, 8000),
                            new SqlParameter("@Id", SqlDbType.VarChar, 50),
							new SqlParameter("@PageCount", SqlDbType.Int, 4),
							new SqlParameter("@Counts", SqlDbType.Int, 4)};
            // "*" requests every column of the inner query built below.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // The inner query always starts with WHERE 1=1, so StrCondition must begin with a
            // connective. For example " and IsDelete=0" gives "SELECT * FROM Tb_Pm_TrainManage
            // WHERE 1=1  and IsDelete=0", and an empty StrCondition matches every row.
            parameters[5].Value = "SELECT * FROM Tb_Pm_TrainManage WHERE 1=1 " + StrCondition;
            // TrainID is passed to the procedure as the @Id column name.
            parameters[6].Value = "TrainID";
            // Both outputs are marked Output before the call so that their values are read back
            // from the procedure.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;

			DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // Output values are filled in only once the procedure has run, so they are read after
            // RunProcedure returns and converted with Convert.ToInt32.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
			return ds;
		}

		#endregion  BasicMethod
	}
}
