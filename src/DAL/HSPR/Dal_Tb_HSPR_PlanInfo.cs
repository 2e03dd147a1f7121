/*
 * Reads and writes plan records for Tb_HSPR_PlanInfo through the shared static DbHelperSQL helper.
 * Add, Update, Delete and GetModel each fill a fixed array of typed parameters and call a stored
 * procedure. The two plain GetList overloads build a SELECT string from caller text. The paged
 * GetList passes a joined query to a generic paging procedure and reads the page and row counts
 * back from output parameters. Every method depends on the constructor having pointed DbHelperSQL
 * at the private connection string.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using ELBELIA.DBUtility;
using ELBELIA.Model.HSPR;
namespace ELBELIA.DAL.HSPR
{
	/// <summary>
	/// 数据访问类:Tb_HSPR_PlanInfo
	/// </summary>
	public class Dal_Tb_HSPR_PlanInfo
	{
		public Dal_Tb_HSPR_PlanInfo()
		{
            // DbHelperSQL.ConnectionString is static, so this assignment affects every later
            // DbHelperSQL call in the process, not just this instance. It stays in effect until
            // other code assigns a different value.
            DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(Tb_HSPR_PlanInfo model)
		{
			int result;
			// The assignments below address these parameters by array index, so inserting or
			// reordering an entry means shifting every later index to match. Float parameters
			// receive the model's numeric values, for example ResidentialArea and VolumeRate.
			SqlParameter[] parameters = {
					new SqlParameter("@PlanID", SqlDbType.NVarChar,100),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,100),
					new SqlParameter("@PlanArea", SqlDbType.NVarChar,100),
					new SqlParameter("@ResidentialArea", SqlDbType.Float,8),
					new SqlParameter("@PublicArea", SqlDbType.Float,8),
					new SqlParameter("@RoadArea", SqlDbType.Float,8),
					new SqlParameter("@GreenArea", SqlDbType.Float,8),
					new SqlParameter("@HouseQuantity", SqlDbType.Int,4),
					new SqlParameter("@CommercialAuantity", SqlDbType.Int,4),
					new SqlParameter("@ParkeNumber", SqlDbType.Int,4),
					new SqlParameter("@OtherQuantity", SqlDbType.Int,4),
					new SqlParameter("@TotalResidentialArea", SqlDbType.Float,8),
					new SqlParameter("@TotalCommercialArea", SqlDbType.Float,8),
					new SqlParameter("@TotalParkingArea", SqlDbType.Float,8),
					new SqlParameter("@OtherTotalArea", SqlDbType.Float,8),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@VolumeRate", SqlDbType.Float,8)};
			parameters[0].Value = model.PlanID;
			parameters[1].Value = model.CommID;
			parameters[2].Value = model.OrganCode;
			parameters[3].Value = model.PlanArea;
			parameters[4].Value = model.ResidentialArea;
			parameters[5].Value = model.PublicArea;
			parameters[6].Value = model.RoadArea;
			parameters[7].Value = model.GreenArea;
			parameters[8].Value = model.HouseQuantity;
			parameters[9].Value = model.CommercialAuantity;
			parameters[10].Value = model.ParkeNumber;
			parameters[11].Value = model.OtherQuantity;
			parameters[12].Value = model.TotalResidentialArea;
			parameters[13].Value = model.TotalCommercialArea;
			parameters[14].Value = model.TotalParkingArea;
			parameters[15].Value = model.OtherTotalArea;
		
			// IsDelete is sent only on insert. Neither Update nor Delete passes it.
			parameters[16].Value = model.IsDelete;
            parameters[17].Value = model.VolumeRate;

            // The out value comes from DbHelperSQL.RunProcedure and is returned to the caller
            // unchanged.
            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_PlanInfo_Insert", parameters,out result);
			return result;
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(Tb_HSPR_PlanInfo model)
		{
			int result;
			// This list has no CommID, OrganCode or IsDelete parameter, so changes to those
			// properties on the model never reach the update procedure. PlanID picks the row to
			// update.
			SqlParameter[] parameters = {
					new SqlParameter("@PlanID", SqlDbType.NVarChar,100),
					new SqlParameter("@PlanArea", SqlDbType.NVarChar,100),
					new SqlParameter("@ResidentialArea", SqlDbType.Float,8),
					new SqlParameter("@PublicArea", SqlDbType.Float,8),
					new SqlParameter("@RoadArea", SqlDbType.Float,8),
					new SqlParameter("@GreenArea", SqlDbType.Float,8),
					new SqlParameter("@HouseQuantity", SqlDbType.Int,4),
					new SqlParameter("@CommercialAuantity", SqlDbType.Int,4),
					new SqlParameter("@ParkeNumber", SqlDbType.Int,4),
					new SqlParameter("@OtherQuantity", SqlDbType.Int,4),
					new SqlParameter("@TotalResidentialArea", SqlDbType.Float,8),
					new SqlParameter("@TotalCommercialArea", SqlDbType.Float,8),
					new SqlParameter("@TotalParkingArea", SqlDbType.Float,8),
					new SqlParameter("@OtherTotalArea", SqlDbType.Float,8),
                    new SqlParameter("@VolumeRate", SqlDbType.Float,8)};
			parameters[0].Value = model.PlanID;
			parameters[1].Value = model.PlanArea;
			parameters[2].Value = model.ResidentialArea;
			parameters[3].Value = model.PublicArea;
			parameters[4].Value = model.RoadArea;
			parameters[5].Value = model.GreenArea;
			parameters[6].Value = model.HouseQuantity;
			parameters[7].Value = model.CommercialAuantity;
			parameters[8].Value = model.ParkeNumber;
			parameters[9].Value = model.OtherQuantity;
			parameters[10].Value = model.TotalResidentialArea;
			parameters[11].Value = model.TotalCommercialArea;
			parameters[12].Value = model.TotalParkingArea;
			parameters[13].Value = model.OtherTotalArea;
			parameters[14].Value = model.VolumeRate;
            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_PlanInfo_Update", parameters,out result);
			return result;
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string PlanID)
		{
			// The helper's out value is received here, but Delete does not use it and returns
			// nothing.
			int result;
			SqlParameter[] parameters = {
					new SqlParameter("@PlanID", SqlDbType.NVarChar,100)			};
			parameters[0].Value = PlanID;

            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_PlanInfo_Delete", parameters,out result);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Tb_HSPR_PlanInfo GetModel(string PlanID)
		{

			SqlParameter[] parameters = {
					new SqlParameter("@PlanID", SqlDbType.NVarChar,100)			};
			parameters[0].Value = PlanID;
            // The model is created before the query runs, but it is returned only when at least
            // one row comes back.
            Tb_HSPR_PlanInfo model = new Tb_HSPR_PlanInfo();
			DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_PlanInfo_Query", parameters, "ds");
			// Only the first row of the first table is read. An empty result returns null, so
			// callers must check for null before using the model.
			if(ds.Tables[0].Rows.Count>0)
			{
                model.PlanID = ds.Tables[0].Rows[0]["PlanID"].ToString();
                // A database NULL becomes DBNull, and DBNull.ToString() gives "", so this guard
                // leaves a NULL column at the property's default value instead of parsing it.
                if (ds.Tables[0].Rows[0]["CommID"].ToString() != "")
                {
                    model.CommID = int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
                }
                model.OrganCode = ds.Tables[0].Rows[0]["OrganCode"].ToString();
                model.PlanArea = ds.Tables[0].Rows[0]["PlanArea"].ToString();
                if (ds.Tables[0].Rows[0]["ResidentialArea"].ToString() != "")
                {
                    // Float columns are converted to decimal by parsing their text form. For
                    // example, a stored 12.5 becomes "12.5" and then 12.5m. A value outside the
                    // decimal range would make decimal.Parse throw.
                    model.ResidentialArea = decimal.Parse(ds.Tables[0].Rows[0]["ResidentialArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PublicArea"].ToString() != "")
                {
                    model.PublicArea = decimal.Parse(ds.Tables[0].Rows[0]["PublicArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RoadArea"].ToString() != "")
                {
                    model.RoadArea = decimal.Parse(ds.Tables[0].Rows[0]["RoadArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GreenArea"].ToString() != "")
                {
                    model.GreenArea = decimal.Parse(ds.Tables[0].Rows[0]["GreenArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HouseQuantity"].ToString() != "")
                {
                    model.HouseQuantity = int.Parse(ds.Tables[0].Rows[0]["HouseQuantity"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CommercialAuantity"].ToString() != "")
                {
                    model.CommercialAuantity = int.Parse(ds.Tables[0].Rows[0]["CommercialAuantity"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ParkeNumber"].ToString() != "")
                {
                    model.ParkeNumber = int.Parse(ds.Tables[0].Rows[0]["ParkeNumber"].ToString());
                }
                if (ds.Tables[0].Rows[0]["OtherQuantity"].ToString() != "")
                {
                    model.OtherQuantity = int.Parse(ds.Tables[0].Rows[0]["OtherQuantity"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalResidentialArea"].ToString() != "")
                {
                    model.TotalResidentialArea = decimal.Parse(ds.Tables[0].Rows[0]["TotalResidentialArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalCommercialArea"].ToString() != "")
                {
                    model.TotalCommercialArea = decimal.Parse(ds.Tables[0].Rows[0]["TotalCommercialArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["TotalParkingArea"].ToString() != "")
                {
                    model.TotalParkingArea = decimal.Parse(ds.Tables[0].Rows[0]["TotalParkingArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["OtherTotalArea"].ToString() != "")
                {
                    model.OtherTotalArea = decimal.Parse(ds.Tables[0].Rows[0]["OtherTotalArea"].ToString());
                }
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
                {
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
                }
                if (ds.Tables[0].Rows[0]["VolumeRate"].ToString() != "")
                {
                    model.VolumeRate = decimal.Parse(ds.Tables[0].Rows[0]["VolumeRate"].ToString());
                }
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
            strSql.Append("select PlanID,CommID,OrganCode,PlanArea,ResidentialArea,PublicArea,RoadArea,GreenArea,HouseQuantity,CommercialAuantity,ParkeNumber,OtherQuantity,TotalResidentialArea,TotalCommercialArea,TotalParkingArea,OtherTotalArea,IsDelete,VolumeRate ");
			strSql.Append(" FROM Tb_HSPR_PlanInfo ");
			// strWhere must not be null, because Trim() would throw. An empty or all-whitespace
			// value drops the WHERE clause and returns every row. Any other text is appended
			// verbatim as the condition.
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
			// Top <= 0 leaves out the TOP clause. With Top = 10 the statement starts "select  top
			// 10 PlanID,...".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
            strSql.Append(" PlanID,CommID,OrganCode,PlanArea,ResidentialArea,PublicArea,RoadArea,GreenArea,HouseQuantity,CommercialAuantity,ParkeNumber,OtherQuantity,TotalResidentialArea,TotalCommercialArea,TotalParkingArea,OtherTotalArea,IsDelete,VolumeRate ");
			strSql.Append(" FROM Tb_HSPR_PlanInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder has to be a valid sort expression such as
			// "PlanID desc".
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得查询分页数据
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
		{
			// The first seven parameters are inputs to Proc_System_TurnPage. The last two are
			// output parameters through which the procedure returns the page count and the total
			// row count.
			SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
                    new SqlParameter("@PageCount", SqlDbType.Int,4, ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts", SqlDbType.Int,4, ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)
			};
            parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// StrCondition follows "WHERE 1=1 ", so it must start with a connector, for example "
			// AND P.CommID=5". The IsDelete filter sits in the LEFT JOIN condition, so a plan row
			// is still returned when its basic-info row is missing or deleted, with the B columns
			// NULL.
			parameters[5].Value = @"SELECT P.*,B.PropertyArea,B.AreaNumber,B.PropertyProject,B.ProjectNumber,B.NCSystemNumber,
            B.DevelopmentSubject FROM Tb_HSPR_PlanInfo AS P LEFT JOIN Tb_HSPR_BasicInfo AS B ON P.CommID=B.CommID AND B.OrganCode=P.OrganCode
            AND ISNULL(B.IsDelete,0)<>1 WHERE 1=1 " + StrCondition;
			// PlanID is passed as the key column that the paging procedure receives in @Id.
			parameters[6].Value ="PlanID";

            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
             // The output values can be read only after RunProcedure returns. They are copied into
             // the out arguments along with the page DataSet.
             PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
		}

	}
}
