/*
 * Manages owner vacancy-discount records, keyed by OwnerVacantDiscountID, through stored
 * procedures and SQL built from strings. Add always stores IsDelete as 0, and Update changes only
 * CollectProportion. GetModel rebuilds a model from the first returned row and returns null when
 * there is none. The paged GetList joins each record to the non-deleted basic-info row with the
 * same CommID and OrganCode, which adds the project and area columns to the page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using ELBELIA.Model.HSPR;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.HSPR
{
	public class Dal_Tb_HSPR_OwnerVacantDiscountInfo
	{
		public Dal_Tb_HSPR_OwnerVacantDiscountInfo()
		{
			// Setting the connection string on the DbHelperSQL type at construction points each
			// later call at the private connection.
			DbHelperSQL.ConnectionString = PubConstant.PrivateConnectionString;
		}
		/// <summary>
		/// Returns true only when RunProcedure returns exactly 1; any other return value, including
		/// 0, is treated as not existing. The out result is not consulted.
		/// </summary>
		public bool Exists(string OwnerVacantDiscountID)
		{
			int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@OwnerVacantDiscountID", SqlDbType.NVarChar,100)			};
			parameters[0].Value = OwnerVacantDiscountID;
			int r = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_OwnerVacantDiscountInfo_Exists", parameters, out result);
			if(r == 1)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		public void Add(ELBELIA.Model.HSPR.Tb_HSPR_OwnerVacantDiscountInfo model)
		{
			int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@OwnerVacantDiscountID", SqlDbType.NVarChar,100),
					new SqlParameter("@CollectProportion", SqlDbType.NVarChar,100),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,20),
					new SqlParameter("@IsDelete", SqlDbType.Int,4)};
			parameters[0].Value = model.OwnerVacantDiscountID;
			parameters[1].Value = model.CollectProportion;
			parameters[2].Value = model.CommID;
			parameters[3].Value = model.OrganCode;
			// A new record is always written with IsDelete = 0, whatever the model holds.
			parameters[4].Value = 0;
			DbHelperSQL.RunProcedure("Proc_Tb_HSPR_OwnerVacantDiscountInfo_ADD", parameters, out result);
		}
		/// <summary>
		/// Sends only the key and CollectProportion, so CommID, OrganCode and IsDelete of the
		/// stored record are left as they were.
		/// </summary>
		public void Update(ELBELIA.Model.HSPR.Tb_HSPR_OwnerVacantDiscountInfo model)
		{
			int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@OwnerVacantDiscountID", SqlDbType.NVarChar,100),
					new SqlParameter("@CollectProportion", SqlDbType.NVarChar,100)};
			parameters[0].Value = model.OwnerVacantDiscountID;
			parameters[1].Value = model.CollectProportion;
			DbHelperSQL.RunProcedure("Proc_Tb_HSPR_OwnerVacantDiscountInfo_Update", parameters, out result);
		}
		/// <summary>
		/// The out result is discarded, so nothing tells the caller whether a row was removed.
		/// </summary>
		public void Delete(string OwnerVacantDiscountID)
		{
			int result = 0;
			SqlParameter[] parameters = {
					new SqlParameter("@OwnerVacantDiscountID", SqlDbType.NVarChar,100)			};
			parameters[0].Value = OwnerVacantDiscountID;
			DbHelperSQL.RunProcedure("Proc_Tb_HSPR_OwnerVacantDiscountInfo_Delete", parameters, out result);
		}
		/// <summary>
		/// Returns null when the procedure yields no row; otherwise fills the model from the first
		/// row.
		/// </summary>
		public Tb_HSPR_OwnerVacantDiscountInfo GetModel(string OwnerVacantDiscountID)
		{
			
			SqlParameter[] parameters = {
					new SqlParameter("@OwnerVacantDiscountID", SqlDbType.NVarChar,100)			};
			parameters[0].Value = OwnerVacantDiscountID;

			DataSet ds=new DataSet();
            ds = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_OwnerVacantDiscountInfo_GetModel", parameters, "ds");
            Tb_HSPR_OwnerVacantDiscountInfo model = new Tb_HSPR_OwnerVacantDiscountInfo();
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.OwnerVacantDiscountID = ds.Tables[0].Rows[0]["OwnerVacantDiscountID"].ToString();
				model.CollectProportion=ds.Tables[0].Rows[0]["CollectProportion"].ToString();
				// A NULL CommID or IsDelete reads back as an empty string, so the parse is skipped
				// and the model keeps its default value.
				if(ds.Tables[0].Rows[0]["CommID"].ToString()!="")
				{
					model.CommID= int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
				}
				model.OrganCode=ds.Tables[0].Rows[0]["OrganCode"].ToString();
				if(ds.Tables[0].Rows[0]["IsDelete"].ToString()!="")
				{
					model.IsDelete= int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}

                return model;
            }
            else
            {
                return null;
            }
		}
		/// <summary>
		/// strWhere is placed after "where" verbatim; it must be non-null, and blank means no
		/// filter.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select OwnerVacantDiscountID,CollectProportion,CommID,OrganCode,IsDelete ");
			strSql.Append(" FROM Tb_HSPR_OwnerVacantDiscountInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return DbHelperSQL.Query(strSql.ToString());
		}
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or below selects all matching rows; a positive value adds "top N".
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" OwnerVacantDiscountID,CollectProportion,CommID,OrganCode,IsDelete ");
			strSql.Append(" FROM Tb_HSPR_OwnerVacantDiscountInfo ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The order by clause is always written, so filedOrder must not be empty.
			strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
		}
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        /// <param name="PageCount">总页数</param>
        /// <param name="Counts">总记录数</param>
        /// <param name="StrCondition">附加条件，以AND开头,如: AND O.CommID=1</param>
        /// <param name="PageIndex">页码</param>
        /// <param name="PageSize">每页数量</param>
        /// <param name="SortField">排序字段,不含ORDER BY</param>
        /// <param name="Sort">排序方式</param>
        /// <returns>数据集</returns>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            SqlParameter[] PMSArry = new SqlParameter[9]{	
													
                                                    new SqlParameter("@FldName",SqlDbType.VarChar, 255),
													new SqlParameter("@PageSize",SqlDbType.Int),
													new SqlParameter("@PageIndex",SqlDbType.Int),
													new SqlParameter("@FldSort",SqlDbType.VarChar,1000),
													new SqlParameter("@Sort",SqlDbType.Int),
													new SqlParameter("@StrCondition",SqlDbType.VarChar,8000),
													new SqlParameter("@Id",SqlDbType.VarChar,50),
													new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,String.Empty,DataRowVersion.Default,null),
													new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,String.Empty,DataRowVersion.Default,null)
													};


            PMSArry[0].Value = "*";
            PMSArry[1].Value = PageSize;
            PMSArry[2].Value = PageIndex;
            PMSArry[3].Value = SortField;
            PMSArry[4].Value = Sort;

            // The LEFT JOIN keeps discount rows that have no basic-info match, with the B columns
            // NULL. ISNULL(B.IsDelete,0)<>1 makes a NULL IsDelete count as not deleted, so only
            // rows with IsDelete = 1 are excluded from the join.
            PMSArry[5].Value = @"SELECT O.*,B.PropertyArea,B.AreaNumber,B.PropertyProject,B.ProjectNumber,B.NCSystemNumber,
            B.DevelopmentSubject FROM Tb_HSPR_OwnerVacantDiscountInfo AS O LEFT JOIN Tb_HSPR_BasicInfo AS B ON O.CommID = B.CommID AND B.OrganCode = O.OrganCode
            AND ISNULL(B.IsDelete,0)<>1 WHERE 1 = 1 " + StrCondition;
            // OwnerVacantDiscountID is the key column handed to the paging procedure.
            PMSArry[6].Value = "OwnerVacantDiscountID";

            DataSet ReData = DbHelperSQL.RunProcedure("Proc_System_TurnPage", PMSArry, "RetDataSet");

            // The output values are read only after the procedure has run, and they supply the
            // total page count and the total record count.
            PageCount = Convert.ToInt32(PMSArry[7].Value);
            Counts = Convert.ToInt32(PMSArry[8].Value);

            return ReData;
        }
	}
}
