/*
 * Reads and writes contract records of Tb_HSPR_ContractInfo. Add and Update both call the same
 * edit procedure with a 68-entry parameter array built by GetSqlParameter, and differ only in the
 * operation-mode string they pass. Delete and GetModel each call their own procedure with a single
 * ContractID parameter. The two simpler GetList overloads build raw SELECT text on the table. The
 * paged overload instead hands a SQL string over a filter view to a shared paging procedure and
 * reads total pages and total rows back from output parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ELBELIA.Model.HSPR;
using ELBELIA.DBUtility;//Please add references

namespace ELBELIA.DAL.HSPR
{
	/// <summary>
	/// 数据访问类Dal_Tb_HSPR_ContractInfo,合同信息表
	/// </summary>
	public class Dal_Tb_HSPR_ContractInfo
	{
		/// <summary>
		/// Assigns a static property, so constructing this class switches the DbHelperSQL
		/// connection string for the whole process to the private connection string, not just for
		/// this instance.
		/// </summary>
		public Dal_Tb_HSPR_ContractInfo()
		{ ELBELIA.DBUtility.DbHelperSQL.ConnectionString = ELBELIA.DBUtility.PubConstant.PrivateConnectionString; }

		#region  BasicMethod
		private SqlParameter[] GetSqlParameter(ELBELIA.Model.HSPR.Tb_HSPR_ContractInfo model, string OperationMode)
        {
			// Declaration order fixes each parameter's index, and the assignments below fill them
			// by index. A new column must therefore be added at the same position in both lists,
			// or values land in the wrong parameters. Indices run from 0 to 67.
			SqlParameter[] parameters = {
					new SqlParameter("@ContractID", SqlDbType.NVarChar,100),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,100),
					new SqlParameter("@PartyA", SqlDbType.NVarChar,100),
					new SqlParameter("@PartyB", SqlDbType.NVarChar,100),
					new SqlParameter("@ManageScope", SqlDbType.NVarChar,50),
					new SqlParameter("@TotalManageArea", SqlDbType.Float,8),
					new SqlParameter("@LadderHouseArea", SqlDbType.Float,8),
					new SqlParameter("@ElevatorVillaArea", SqlDbType.Float,8),
					new SqlParameter("@FamilyVillasArea", SqlDbType.Float,8),
					new SqlParameter("@TownHouseArea", SqlDbType.Float,8),
					new SqlParameter("@ThreeSpellVillaArea", SqlDbType.Float,8),
					new SqlParameter("@FourSpellVillaArea", SqlDbType.Float,8),
					new SqlParameter("@ApartmentArea", SqlDbType.Float,8),
					new SqlParameter("@GardenArea", SqlDbType.Float,8),
					new SqlParameter("@BasementArea", SqlDbType.Float,8),
					new SqlParameter("@ShopsArea", SqlDbType.Float,8),
					new SqlParameter("@ClubArea", SqlDbType.Float,8),
					new SqlParameter("@OfficeBuildeArea", SqlDbType.Float,8),
					new SqlParameter("@SchoolArea", SqlDbType.Float,8),
					new SqlParameter("@UndergroundParkeArea", SqlDbType.Float,8),
					new SqlParameter("@OpenParkeArea", SqlDbType.Float,8),
					new SqlParameter("@ManageRoomArea", SqlDbType.Float,8),
					new SqlParameter("@OtherArea", SqlDbType.Float,8),
					new SqlParameter("@ContractCommDate", SqlDbType.DateTime),
					new SqlParameter("@ContractEndDate", SqlDbType.DateTime),
					new SqlParameter("@ContractDate", SqlDbType.DateTime),
					new SqlParameter("@StepVillaCharges", SqlDbType.Decimal,9),
					new SqlParameter("@ElevatorVillaCharges", SqlDbType.Decimal,9),
					new SqlParameter("@FamilyVillasCharges", SqlDbType.Decimal,9),
					new SqlParameter("@TownHouseCharges", SqlDbType.Decimal,9),
					new SqlParameter("@ThreeSpellVillaCharges", SqlDbType.Decimal,9),
					new SqlParameter("@FourSpellVillaCharges", SqlDbType.Decimal,9),
					new SqlParameter("@ApartmentCharges", SqlDbType.Decimal,9),
					new SqlParameter("@GardenCharges", SqlDbType.Decimal,9),
					new SqlParameter("@BasementCharges", SqlDbType.Decimal,9),
					new SqlParameter("@ShopsCharges", SqlDbType.Decimal,9),
					new SqlParameter("@ClubCharges", SqlDbType.Decimal,9),
					new SqlParameter("@OfficeBuildeCharges", SqlDbType.Decimal,9),
					new SqlParameter("@SchoolCharges", SqlDbType.Decimal,9),
					new SqlParameter("@UndergroundParkeCharges", SqlDbType.Decimal,9),
					new SqlParameter("@OpenParkeCharges", SqlDbType.Decimal,9),
					new SqlParameter("@ManageRoomCharges", SqlDbType.Decimal,9),
					new SqlParameter("@OtherCharges", SqlDbType.Decimal,9),
					new SqlParameter("@LiquidateDamage", SqlDbType.Decimal,9),
					new SqlParameter("@ContractName", SqlDbType.NVarChar,400),
					new SqlParameter("@ContractState", SqlDbType.NVarChar,400),
					new SqlParameter("@OperationMode", SqlDbType.NVarChar,400),
					new SqlParameter("@ContractEndDateCheck", SqlDbType.Bit,1),
					new SqlParameter("@UpdateDate", SqlDbType.DateTime),
					new SqlParameter("@PropertyName", SqlDbType.NVarChar),
					new SqlParameter("@ContractType", SqlDbType.NVarChar),
					new SqlParameter("@ConventionalCharges", SqlDbType.NVarChar),
					new SqlParameter("@ConventionalServicea", SqlDbType.NVarChar),
					new SqlParameter("@ContractAmount", SqlDbType.Decimal),
					new SqlParameter("@DeveloperEquitySubordination", SqlDbType.NVarChar),
					new SqlParameter("@ShareholdingRatioOfRelatedParties", SqlDbType.NVarChar),
					new SqlParameter("@CoverageArea", SqlDbType.Decimal),					new SqlParameter("@ConstructionArea", SqlDbType.Decimal),					new SqlParameter("@ChargesArea", SqlDbType.Decimal),					
					new SqlParameter("@HighRiseArea", SqlDbType.Decimal),
					new SqlParameter("@TinyHighRiseArea", SqlDbType.Decimal),
					new SqlParameter("@MultiLayerArea", SqlDbType.Decimal),
					new SqlParameter("@OfficeArea", SqlDbType.Decimal),
					new SqlParameter("@BusinessArea", SqlDbType.Decimal),
					new SqlParameter("@KindergartenArea", SqlDbType.Decimal),
					new SqlParameter("@UndergroundParkeTotalCount", SqlDbType.Int),
					new SqlParameter("@OpenParkeTotalCount", SqlDbType.Int)};
			// Values are copied from the model by position; index 0 is @ContractID.
			parameters[0].Value = model.ContractID;
			parameters[1].Value = model.CommID;
			parameters[2].Value = model.OrganCode;
			parameters[3].Value = model.PartyA;
			parameters[4].Value = model.PartyB;
			parameters[5].Value = model.ManageScope;
			parameters[6].Value = model.TotalManageArea;
			parameters[7].Value = model.LadderHouseArea;
			parameters[8].Value = model.ElevatorVillaArea;
			parameters[9].Value = model.FamilyVillasArea;
			parameters[10].Value = model.TownHouseArea;
			parameters[11].Value = model.ThreeSpellVillaArea;
			parameters[12].Value = model.FourSpellVillaArea;
			parameters[13].Value = model.ApartmentArea;
			parameters[14].Value = model.GardenArea;
			parameters[15].Value = model.BasementArea;
			parameters[16].Value = model.ShopsArea;
			parameters[17].Value = model.ClubArea;
			parameters[18].Value = model.OfficeBuildeArea;
			parameters[19].Value = model.SchoolArea;
			parameters[20].Value = model.UndergroundParkeArea;
			parameters[21].Value = model.OpenParkeArea;
			parameters[22].Value = model.ManageRoomArea;
			parameters[23].Value = model.OtherArea;
			parameters[24].Value = model.ContractCommDate;
			parameters[25].Value = model.ContractEndDate;
			parameters[26].Value = model.ContractDate;
			parameters[27].Value = model.StepVillaCharges;
			parameters[28].Value = model.ElevatorVillaCharges;
			parameters[29].Value = model.FamilyVillasCharges;
			parameters[30].Value = model.TownHouseCharges;
			parameters[31].Value = model.ThreeSpellVillaCharges;
			parameters[32].Value = model.FourSpellVillaCharges;
			parameters[33].Value = model.ApartmentCharges;
			parameters[34].Value = model.GardenCharges;
			parameters[35].Value = model.BasementCharges;
			parameters[36].Value = model.ShopsCharges;
			parameters[37].Value = model.ClubCharges;
			parameters[38].Value = model.OfficeBuildeCharges;
			parameters[39].Value = model.SchoolCharges;
			parameters[40].Value = model.UndergroundParkeCharges;
			parameters[41].Value = model.OpenParkeCharges;
			parameters[42].Value = model.ManageRoomCharges;
			parameters[43].Value = model.OtherCharges;
			parameters[44].Value = model.LiquidateDamage;
			parameters[45].Value = model.ContractName;
			parameters[46].Value = model.ContractState;
			// Index 47 is the only value not taken from the model; it carries the caller's mode
			// string, Insert from Add or Edit from Update.
			parameters[47].Value = OperationMode;
			parameters[48].Value = model.ContractEndDateCheck;
			parameters[49].Value = model.UpdateDate;
			parameters[50].Value = model.PropertyName;
			parameters[51].Value = model.ContractType;
			parameters[52].Value = model.ConventionalCharges;
			parameters[53].Value = model.ConventionalServicea;
			parameters[54].Value = model.ContractAmount;
			parameters[55].Value = model.DeveloperEquitySubordination;
			parameters[56].Value = model.ShareholdingRatioOfRelatedParties;
			parameters[57].Value = model.CoverageArea;
			parameters[58].Value = model.ConstructionArea;
			parameters[59].Value = model.ChargesArea;
			parameters[60].Value = model.HighRiseArea;
			parameters[61].Value = model.TinyHighRiseArea;
			parameters[62].Value = model.MultiLayerArea;
			parameters[63].Value = model.OfficeArea;
			parameters[64].Value = model.BusinessArea;
			parameters[65].Value = model.KindergartenArea;
			parameters[66].Value = model.UndergroundParkeTotalCount;
			parameters[67].Value = model.OpenParkeTotalCount;

			// The array is returned without being executed; Add and Update pass it to
			// RunProcedure.
			return parameters;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(ELBELIA.Model.HSPR.Tb_HSPR_ContractInfo model)
		{
			// Same procedure name as Update; only the mode string handed to GetSqlParameter
			// differs.
			string procName="Proc_Tb_HSPR_ContractInfo_Edit";
            int RtnVal = 0;
            System.Data.IDataParameter[] prams = GetSqlParameter(model, "Insert");
            // RtnVal receives whatever integer RunProcedure reports through its out argument, and
            // Add returns that value unchanged.
            DbHelperSQL.RunProcedure(procName, prams, out RtnVal);
            return RtnVal;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(ELBELIA.Model.HSPR.Tb_HSPR_ContractInfo model)
		{
			string procName="Proc_Tb_HSPR_ContractInfo_Edit";
            int RtnVal = 0;
            // Edit mode sends all 68 values as well, so fields left unset on the model are sent
            // exactly as they stand.
            System.Data.IDataParameter[] prams = GetSqlParameter(model, "Edit");
            DbHelperSQL.RunProcedure(procName, prams, out RtnVal);
            return RtnVal;
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string ContractID)
		{
    		// RtnVal is needed only to satisfy the RunProcedure overload; Delete returns nothing
    		// to its caller.
    		int RtnVal;
    		SqlParameter[] parameters = {
					new SqlParameter("@ContractID", SqlDbType.NVarChar,50)			};
			parameters[0].Value = ContractID;

            string strProcName = "Proc_Tb_HSPR_ContractInfo_Delete";
            // Only the single @ContractID parameter is passed to the delete procedure.
            System.Data.IDataParameter[] prams = { parameters[0] };
            DbHelperSQL.RunProcedure(strProcName, prams, out RtnVal);
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.HSPR.Tb_HSPR_ContractInfo GetModel(string ContractID)
		{
			SqlParameter[] parameters = {
					new SqlParameter("@ContractID", SqlDbType.NVarChar,50)			};
			parameters[0].Value = ContractID;

            // Looks up one record by ContractID through the query procedure.
            string strProcName = "Proc_Tb_HSPR_ContractInfo_query";

            DataSet dsTemp;
            System.Data.IDataParameter[] prams = { parameters[0] };           
            // The result set is named ds, and only its first table is used below.
            dsTemp = DbHelperSQL.RunProcedure(strProcName, prams, "ds");
			// Help.GetEntity maps the first table of the result into a Tb_HSPR_ContractInfo model.
			return Help.GetEntity<ELBELIA.Model.HSPR.Tb_HSPR_ContractInfo>(dsTemp.Tables[0]);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * FROM Tb_HSPR_ContractInfo ");
			// Empty or whitespace-only strWhere returns the whole table; because strWhere is
			// trimmed before the check, a null value throws NullReferenceException.
			if(strWhere.Trim()!="")
			{
				// strWhere is inserted as raw SQL without its own where keyword, e.g. CommID=5
				// yields select * FROM Tb_HSPR_ContractInfo  where CommID=5.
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
			// A Top of zero or less leaves out the TOP clause, so all matching rows are returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" * FROM Tb_HSPR_ContractInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always appended, so filedOrder must hold a sort expression.
			// With Top=10, strWhere CommID=5 and filedOrder ContractDate desc, the text becomes
			// select  top 10 * FROM Tb_HSPR_ContractInfo  where CommID=5 order by ContractDate
			// desc.
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}

        #region  获取分页数据
        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="StrCondition">例如： and HiddenText is not null ,不要加where</param>
        /// <param name="PageCount">页数</param>
        /// <param name="Counts">记录总数</param>
        /// <param name="PageIndex">当前页数</param>
        /// <param name="PageSize">页大小</param>
        /// <param name="SortField">排序字段，多的用逗号隔开</param>
        /// <param name="Sort">0升1降</param>
        /// <returns></returns>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // Parameters for the shared paging procedure; the last two are outputs that the
            // procedure fills.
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
            // @FldName is set to *, so every column of the view is returned.
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // StrCondition follows WHERE 1=1, so it must start with and. For example, and CommID=5
            // gives ... as c WHERE 1=1 and CommID=5, while an empty condition pages through every
            // row of the view.
            parameters[5].Value = "SELECT * from View_Tb_HSPR_ContractInfoCost_Filter_New as c WHERE 1=1 " + StrCondition;
            // Names ContractID as the key column handed to the paging procedure as @Id.
            parameters[6].Value = "ContractID";
            // Marked as outputs so the procedure can hand back total pages and total rows through
            // them.
            parameters[7].Direction = ParameterDirection.Output;
            parameters[8].Direction = ParameterDirection.Output;
            DataSet ds;

            string strProcName = "Proc_System_TurnPage";
            System.Data.IDataParameter[] prams = parameters;
            ds = DbHelperSQL.RunProcedure(strProcName, prams, "RetDataSet");
            // The output values are read only after RunProcedure returns, because the executed
            // procedure is what sets them.
            PageCount = Convert.ToInt32(parameters[7].Value);//返回总页数
            Counts = Convert.ToInt32(parameters[8].Value);//返回总记录数
            return ds;
        }
        #endregion
		#endregion  BasicMethod
	}
}
