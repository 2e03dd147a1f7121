/*
 * Reads and writes letter records for the HSPR module against SQL Server through the DbHelperSQL
 * helper. Each method fills SqlParameter arrays or builds a SQL string and hands it to a stored
 * procedure or a plain query. Add, Update and Delete each call one procedure. GetModel maps the
 * first returned row onto a model object, and the three GetList overloads return DataSets:
 * filtered, top-N ordered, or paged with output counts. Every call relies on the connection string
 * the constructor stores on the helper's static property.
 */
using System;
using System.Data;
using System.Text;
//引用新建的数据库助手DBUtility命名空间
using ELBELIA.DBUtility;
//引用数据库
using System.Data.SqlClient;

namespace ELBELIA.DAL.HSPR
{
    /// <summary>
    /// 数据访问类:Tb_HSPR_LettersInfo
    /// </summary>
    public class Dal_Tb_HSPR_LettersInfo
    {

        /// <summary>
        /// Assigns the static DbHelperSQL connection string on every construction; the value stays
        /// in force for all later helper calls, whether they come from this class or any other code
        /// using the helper.
        /// </summary>
        public Dal_Tb_HSPR_LettersInfo()
        { 
            //定义连接
           DbHelperSQL.ConnectionString=PubConstant.PrivateConnectionString;
        }
        #region 方法

        /// <summary>
        /// 增加一条数据
        /// </summary>
		public int   Add(ELBELIA.Model.HSPR.Tb_HSPR_LettersInfo model)
        {
            // Receives the helper's out value from RunProcedure; it is returned as is and never
            // inspected here.
            int RetSize;
            // The twenty parameters are filled by index below, so their order here must match the
            // Value assignments. LetterAddress and LetterNo allow 100 characters, the other text
            // fields 50, and Contents is sent as Text.
            SqlParameter[] parameters = {
					new SqlParameter("@LettersID", SqlDbType.NVarChar,50),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@OrganCode", SqlDbType.NVarChar,50),
					new SqlParameter("@CustID", SqlDbType.BigInt),
                    new SqlParameter("@RoomID", SqlDbType.BigInt),
					new SqlParameter("@LetterType", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterMechanism", SqlDbType.NVarChar,50),
					new SqlParameter("@SentPeople", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterCollector", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@LetterReason", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterTime", SqlDbType.DateTime),
					new SqlParameter("@LetterNo", SqlDbType.NVarChar,100),
					new SqlParameter("@Contents", SqlDbType.Text),
					new SqlParameter("@Amounts", SqlDbType.Decimal,9),
					new SqlParameter("@Undertaker", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterResult", SqlDbType.NVarChar,50),
					new SqlParameter("@Operator", SqlDbType.NVarChar,50),
					new SqlParameter("@OperatingTime", SqlDbType.DateTime),
					new SqlParameter("@IsDelete", SqlDbType.Int,4)};
            parameters[0].Value = model.LettersID;
            parameters[1].Value = model.CommID;
            parameters[2].Value = model.OrganCode;
            parameters[3].Value = model.CustID;
            parameters[4].Value = model.RoomID;
            parameters[5].Value = model.LetterType;
            parameters[6].Value = model.LetterMechanism;
            parameters[7].Value = model.SentPeople;
            parameters[8].Value = model.LetterCollector;
            parameters[9].Value = model.LetterAddress;
            parameters[10].Value = model.LetterReason;
            parameters[11].Value = model.LetterTime;
            parameters[12].Value = model.LetterNo;
            parameters[13].Value = model.Contents;
            parameters[14].Value = model.Amounts;
            parameters[15].Value = model.Undertaker;
            parameters[16].Value = model.LetterResult;
            parameters[17].Value = model.Operator;
            parameters[18].Value = model.OperatingTime;
            // IsDelete is set to 0 whatever the model holds, so every row added through this
            // method starts with the flag cleared.
            parameters[19].Value = 0;

            // The square brackets are SQL Server identifier quoting around the procedure name; the
            // helper's out value becomes this method's return value.
            DbHelperSQL.RunProcedure("[Proc_Tb_HSPR_LettersInfo_ADD]", parameters, out RetSize);
            return RetSize;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(ELBELIA.Model.HSPR.Tb_HSPR_LettersInfo model)
        {
            int RetSize;
            // Only seventeen parameters are sent: CommID, OrganCode and IsDelete have none. As a
            // result Update cannot change a letter's community, organ or deleted flag from the
            // model, and LettersID is the only key passed.
            SqlParameter[] parameters = {
					new SqlParameter("@LettersID", SqlDbType.NVarChar,50),
					new SqlParameter("@CustID", SqlDbType.BigInt),
                    new SqlParameter("@RoomID", SqlDbType.BigInt),
					new SqlParameter("@LetterType", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterMechanism", SqlDbType.NVarChar,50),
					new SqlParameter("@SentPeople", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterCollector", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterAddress", SqlDbType.NVarChar,100),
					new SqlParameter("@LetterReason", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterTime", SqlDbType.DateTime),
					new SqlParameter("@LetterNo", SqlDbType.NVarChar,100),
					new SqlParameter("@Contents", SqlDbType.Text),
					new SqlParameter("@Amounts", SqlDbType.Decimal,9),
					new SqlParameter("@Undertaker", SqlDbType.NVarChar,50),
					new SqlParameter("@LetterResult", SqlDbType.NVarChar,50),
					new SqlParameter("@Operator", SqlDbType.NVarChar,50),
					new SqlParameter("@OperatingTime", SqlDbType.DateTime)};
            // Indices sit two lower than in Add because CommID and OrganCode are absent; CustID,
            // for example, is index 1 here but index 3 in Add.
            parameters[0].Value = model.LettersID;
            parameters[1].Value = model.CustID;
            parameters[2].Value = model.RoomID;
            parameters[3].Value = model.LetterType;
            parameters[4].Value = model.LetterMechanism;
            parameters[5].Value = model.SentPeople;
            parameters[6].Value = model.LetterCollector;
            parameters[7].Value = model.LetterAddress;
            parameters[8].Value = model.LetterReason;
            parameters[9].Value = model.LetterTime;
            parameters[10].Value = model.LetterNo;
            parameters[11].Value = model.Contents;
            parameters[12].Value = model.Amounts;
            parameters[13].Value = model.Undertaker;
            parameters[14].Value = model.LetterResult;
            parameters[15].Value = model.Operator;
            parameters[16].Value = model.OperatingTime;

            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LettersInfo_Update", parameters, out RetSize);
            return RetSize;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
		public void Delete(string LettersID)
		{
            // The out value is received but discarded, so a caller of Delete gets no count of
            // affected rows.
            int RetSize;
			SqlParameter[] parameters = {
					new SqlParameter("@LettersID", SqlDbType.NVarChar,50)			};
			parameters[0].Value = LettersID;


            DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LettersInfo_Delete", parameters, out RetSize);
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ELBELIA.Model.HSPR.Tb_HSPR_LettersInfo GetModel(string LettersID)
        {
            SqlParameter[] parameters = {
					 new SqlParameter("@LettersID", SqlDbType.NVarChar,50)};
            parameters[0].Value = LettersID;

            ELBELIA.Model.HSPR.Tb_HSPR_LettersInfo model = new ELBELIA.Model.HSPR.Tb_HSPR_LettersInfo();
            // The result set is requested under the table name "ds", but only Tables[0] and its
            // first row are read; any further rows are ignored.
            DataSet ds = DbHelperSQL.RunProcedure("Proc_Tb_HSPR_LettersInfo_GetModel", parameters, "ds");
            // An empty result returns null rather than the blank model created above, so callers
            // must check for null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                model.LettersID =ds.Tables[0].Rows[0]["LettersID"].ToString();
                // A database NULL becomes an empty string through ToString(), so this check leaves
                // CommID at the model's default for a NULL column. The same pattern guards
                // LetterTime, Amounts, OperatingTime and IsDelete.
                if (ds.Tables[0].Rows[0]["CommID"].ToString() != "")
                {
                    model.CommID = int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
                }
                model.OrganCode = ds.Tables[0].Rows[0]["OrganCode"].ToString();
                // CustID and RoomID go straight through Convert.ToInt64, without the empty-string
                // check used for the other numeric and date columns.
                model.CustID = Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]);
                model.RoomID = Convert.ToInt64(ds.Tables[0].Rows[0]["RoomID"]);
                model.LetterType = ds.Tables[0].Rows[0]["LetterType"].ToString();
                model.LetterMechanism = ds.Tables[0].Rows[0]["LetterMechanism"].ToString();
                model.SentPeople = ds.Tables[0].Rows[0]["SentPeople"].ToString();
                model.LetterCollector = ds.Tables[0].Rows[0]["LetterCollector"].ToString();
                model.LetterAddress = ds.Tables[0].Rows[0]["LetterAddress"].ToString();
                model.LetterReason = ds.Tables[0].Rows[0]["LetterReason"].ToString();
                if (ds.Tables[0].Rows[0]["LetterTime"].ToString() != "")
                {
                    // The date is parsed from its ToString() text, so the round trip depends on
                    // the current culture reading back the format it wrote.
                    model.LetterTime = DateTime.Parse(ds.Tables[0].Rows[0]["LetterTime"].ToString());
                }
                model.LetterNo = ds.Tables[0].Rows[0]["LetterNo"].ToString();
                model.Contents = ds.Tables[0].Rows[0]["Contents"].ToString();
                if (ds.Tables[0].Rows[0]["Amounts"].ToString() != "")
                {
                    model.Amounts = decimal.Parse(ds.Tables[0].Rows[0]["Amounts"].ToString());
                }
                model.Undertaker = ds.Tables[0].Rows[0]["Undertaker"].ToString();
                model.LetterResult = ds.Tables[0].Rows[0]["LetterResult"].ToString();
                model.Operator = ds.Tables[0].Rows[0]["Operator"].ToString();
                if (ds.Tables[0].Rows[0]["OperatingTime"].ToString() != "")
                {
                    model.OperatingTime = DateTime.Parse(ds.Tables[0].Rows[0]["OperatingTime"].ToString());
                }
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
                {
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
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
            // strWhere is appended after "where" as raw SQL text, so it must be a complete
            // condition such as "CommID=5". An empty or all-space value returns every row, and a
            // null value throws at Trim().
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select LettersID,CommID,CustID,RoomID,OrganCode,LetterType,LetterMechanism,SentPeople,LetterCollector,LetterAddress,LetterReason,LetterTime,LetterNo,Contents,Amounts,Undertaker,LetterResult,Operator,OperatingTime,IsDelete ");
            strSql.Append(" FROM Tb_HSPR_LettersInfo ");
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
            // For Top=10, strWhere "CommID=5" and filedOrder "LetterTime desc", the text becomes
            // "select  top 10 LettersID,... FROM Tb_HSPR_LettersInfo  where CommID=5 order by
            // LetterTime desc". A Top of 0 or below drops the top clause, so all matching rows
            // come back.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            if(Top>0)
            {
                strSql.Append(" top "+Top.ToString());
            }
            strSql.Append(" LettersID,CommID,CustID,RoomID,OrganCode,LetterType,LetterMechanism,SentPeople,LetterCollector,LetterAddress,LetterReason,LetterTime,LetterNo,Contents,Amounts,Undertaker,LetterResult,Operator,OperatingTime,IsDelete ");
            strSql.Append(" FROM Tb_HSPR_LettersInfo ");
            if(strWhere.Trim()!="")
            {
                strSql.Append(" where "+strWhere);
            }
            // The order by clause is appended unconditionally, so filedOrder must name at least
            // one column.
            strSql.Append(" order by " + filedOrder);
            return DbHelperSQL.Query(strSql.ToString());
        }

        #region--MySqlPageSize返回：记录总行数，实体集合，总页数
        /// <summary>
        /// MySQLPageSize
        /// 返回：记录总行数，实体集合，总页数
        /// </summary>
        /// <param name="PageCount">总页数</param>
        /// <param name="Counts">记录总行数</param>
        /// <param name="StrCondition">where条件</param>
        /// <param name="PageIndex">页码</param>
        /// <param name="PageSize">页尺寸</param>
        /// <param name="SortField">排序字段</param>
        /// <param name="Sort">排序方式</param>
        /// <returns></returns>
        public DataSet GetList(out int PageCount, out int Counts, string StrCondition, int PageIndex, int PageSize, string SortField, int Sort)
        {
            // Nine parameters go to the shared paging procedure. The first seven are inputs: field
            // list, page size, page index, sort field, sort mode, source query and key column. The
            // last two are declared Output and carry back the page count and the total row count.
            SqlParameter[] parameters = {
					new SqlParameter("@FldName",SqlDbType.VarChar,255),
					new SqlParameter("@PageSize",SqlDbType.Int),
					new SqlParameter("@PageIndex",SqlDbType.Int),
					new SqlParameter("@FldSort",SqlDbType.VarChar,1000),
					new SqlParameter("@Sort",SqlDbType.Int),
					new SqlParameter("@StrCondition",SqlDbType.VarChar,8000),
					new SqlParameter("@Id",SqlDbType.VarChar,50),
					new SqlParameter("@PageCount",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts",SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)};
            parameters[0].Value = "*";
            parameters[1].Value = PageSize;
            parameters[2].Value = PageIndex;
            parameters[3].Value = SortField;
            parameters[4].Value = Sort;
            // The caller's condition follows WHERE 1=1, so StrCondition must begin with a
            // connective, e.g. " and a.CommID=5", or be empty to keep every row. The inner query
            // left-joins community, organ, room, customer and basic info, so a letter keeps its
            // row even when a lookup has no match. BasicInfo rows whose IsDelete is 1 are excluded
            // from that join, with NULL counted as 0.
            parameters[5].Value = " select a.* from ( select community.CommName,organ.OrganName,room.RoomName,customer.CustName,letterInfo.*,B.PropertyArea,B.AreaNumber,B.PropertyProject,B.ProjectNumber,B.NCSystemNumber,B.DevelopmentSubject from dbo.Tb_HSPR_LettersInfo as letterInfo left join dbo.Tb_HSPR_Community as community on letterInfo.CommID = community.CommID left join dbo.Tb_Sys_Organ as organ on letterInfo.OrganCode = organ.OrganCode left join dbo.Tb_HSPR_Room as room on room.RoomID = letterInfo.RoomID left join dbo.Tb_HSPR_Customer as customer on customer.CustID = letterInfo.CustID left join dbo.Tb_HSPR_BasicInfo as B on B.CommID = letterInfo.CommID AND B.OrganCode=letterInfo.OrganCode and isnull(b.IsDelete,0)!=1 ) as a  WHERE 1=1 " + StrCondition;
            // LettersID is passed as @Id, the key column name handed to the paging procedure.
            parameters[6].Value = "LettersID";

            DataSet ds = DbHelperSQL.RunProcedure("Proc_System_TurnPage", parameters, "RetDataSet");
            // Both counts are read from the parameter objects after the procedure has run;
            // Convert.ToInt32 turns a null Value into 0.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
            return ds;
        }
        #endregion


        #endregion  成员方法
    }
}
