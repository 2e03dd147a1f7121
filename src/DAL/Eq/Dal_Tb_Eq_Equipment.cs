/*
 * Reads and writes rows of the Tb_Eq_Equipment table for the Tb_Eq_Equipment model, sending every
 * database call through DbHelperSQL. The existence check, insert, update, delete and single-row
 * load each fill a fixed SqlParameter array and call a stored procedure by name. Two list queries
 * build SELECT text from caller-supplied WHERE and ORDER BY fragments, and a paged list hands a
 * query string to a shared paging procedure. Add and Update send the same 67 parameters in the
 * same order, and GetModel and both SELECT lists read the same columns back, so a new column has
 * to be added in all of these places. The class keeps no fields, so calls share no state and may
 * come in any order.
 */
using System; 
using System.Text;//引用这个命名空间.
using System.Data.SqlClient;
using System.Data;
using ELBELIA.Model.Eq;
using ELBELIA.DBUtility;
namespace ELBELIA.DAL.Eq
{
	/// <summary>
	/// 数据访问类:Tb_Eq_Equipment
	/// </summary>
	public class Dal_Tb_Eq_Equipment
	{
		/// <summary>
		/// There is nothing to initialise: every method builds its own parameters and command text,
		/// so one instance can be reused, or a new one made for each call.
		/// </summary>
		public Dal_Tb_Eq_Equipment()
		{}
		#region  ExtensionMethod

		/// <summary>
		/// 是否已经存在该记录
		/// </summary>
		public bool Exists(string EquipmentId)
		{
			int rowsAffected;
			// The id is declared VarChar with size 50, so SqlClient truncates a longer input
			// string to its first 50 characters before sending it.
			SqlParameter[] parameters = {
					new SqlParameter("@EquipmentId", SqlDbType.VarChar,50)			};
			// The caller's string is passed unchanged; nothing here trims it or checks it for null
			// or empty.
			parameters[0].Value = EquipmentId;

			string cmdText = "Proc_Tb_Eq_Equipment_Exists";

			// Only the integer that RunProcedure returns decides the answer.
			int result=DbHelperSQL.RunProcedure(cmdText,parameters,out rowsAffected);
			// Only a result of exactly 1 yields true; every other value, including 0 or a negative
			// number, yields false.
			if(result==1)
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
		public void Add(ELBELIA.Model.Eq.Tb_Eq_Equipment model)
		{
			int result;
			// The order of this array is fixed, because the assignments below fill it by index:
			// position 0 must stay @EquipmentId and position 66 @EquipmentLevel. Inserting a
			// parameter in the middle shifts every later index and sends model values under the
			// wrong names. Sizes cap what is sent, for example 36 for the id columns and 3999 for
			// @Remark, and SqlClient cuts longer strings to these sizes.
			SqlParameter[] parameters = {
					new SqlParameter("@EquipmentId", SqlDbType.VarChar,36),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.VarChar,36),
					new SqlParameter("@RankId", SqlDbType.VarChar,36),
					new SqlParameter("@SpaceId", SqlDbType.VarChar,36),
					new SqlParameter("@EquipmentName", SqlDbType.NVarChar,500),
					new SqlParameter("@EquipmentNO", SqlDbType.NVarChar,500),
					new SqlParameter("@AssetsNO", SqlDbType.NVarChar,500),
					new SqlParameter("@IsMeasureEquipment", SqlDbType.Int,4),
					new SqlParameter("@EBrand", SqlDbType.NVarChar,500),
					new SqlParameter("@EModel", SqlDbType.NVarChar,500),
					new SqlParameter("@Manufacturers", SqlDbType.NVarChar,500),
					new SqlParameter("@ManufacturingNumber", SqlDbType.NVarChar,500),
					new SqlParameter("@ManufacturingDate", SqlDbType.DateTime),
					new SqlParameter("@WarrantyPeriod", SqlDbType.Int,4),
					new SqlParameter("@ManufacturersPerson", SqlDbType.NVarChar,100),
					new SqlParameter("@ManufacturersTel", SqlDbType.NVarChar,100),
					new SqlParameter("@InstallCompany", SqlDbType.NVarChar,500),
					new SqlParameter("@InstallPosition", SqlDbType.NVarChar,50),
					new SqlParameter("@CompletionDate", SqlDbType.DateTime),
					new SqlParameter("@CompletionPerson", SqlDbType.NVarChar,100),
					new SqlParameter("@CompletionTel", SqlDbType.NVarChar,100),
					new SqlParameter("@RunDate", SqlDbType.DateTime),
					new SqlParameter("@ValueOfEquipment", SqlDbType.Decimal,9),
					new SqlParameter("@EpreciationAge", SqlDbType.Int,4),
					new SqlParameter("@RateOfDepreciation", SqlDbType.Int,4),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,100),
					new SqlParameter("@Statue", SqlDbType.NVarChar,100),
					new SqlParameter("@QRCode", SqlDbType.NVarChar,500),
					new SqlParameter("@Remark", SqlDbType.NVarChar,3999),
					new SqlParameter("@EPOutputPower", SqlDbType.NVarChar,200),
					new SqlParameter("@EPInputPower", SqlDbType.NVarChar,200),
					new SqlParameter("@EPPhysicalSize", SqlDbType.NVarChar,200),
					new SqlParameter("@EPEnergyConsumption", SqlDbType.NVarChar,200),
					new SqlParameter("@EPRemark", SqlDbType.NVarChar,1000),
					new SqlParameter("@EMPMotorPower", SqlDbType.NVarChar,200),
					new SqlParameter("@EMPKV", SqlDbType.NVarChar,200),
					new SqlParameter("@EMPRatedCurrent", SqlDbType.NVarChar,200),
					new SqlParameter("@EMPProductAddr", SqlDbType.NVarChar,500),
					new SqlParameter("@EMPRemark", SqlDbType.NVarChar,1000),
					new SqlParameter("@CCPhysicalSize", SqlDbType.NVarChar,200),
					new SqlParameter("@CCKV", SqlDbType.NVarChar,200),
					new SqlParameter("@CCRatedCurrent", SqlDbType.NVarChar,200),
					new SqlParameter("@CCProductAddr", SqlDbType.NVarChar,500),
					new SqlParameter("@CCRemark", SqlDbType.NVarChar,1000),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@AddUserId", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@OperationUserId", SqlDbType.VarChar,50),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@FigureNumber", SqlDbType.NVarChar,60),
					new SqlParameter("@ControlArea", SqlDbType.NVarChar,200),
					new SqlParameter("@EquipmentSize", SqlDbType.NVarChar,200),
					new SqlParameter("@EquipmentWeight", SqlDbType.VarChar,100),
					new SqlParameter("@DepreciationMethod", SqlDbType.NVarChar,200),
					new SqlParameter("@MaintenanceStatus", SqlDbType.NVarChar,200),
					new SqlParameter("@ManufacturersMailbox", SqlDbType.NVarChar,200),
					new SqlParameter("@CompletionMailbox", SqlDbType.NVarChar,200),
					new SqlParameter("@SettlementQualityAssuranceFunds", SqlDbType.NVarChar,200),
					new SqlParameter("@SettlementQualityAssuranceFundsFileNumber", SqlDbType.NVarChar,200),
					new SqlParameter("@TransactionStatus", SqlDbType.NVarChar,200),
					new SqlParameter("@PlaceOfOrigin", SqlDbType.NVarChar,200),
					new SqlParameter("@ServiceYear", SqlDbType.NVarChar,30),
					new SqlParameter("@EquipmentLevel", SqlDbType.NVarChar,50)};
			// Each model property is copied as it stands, with no conversion or check here, so a
			// null string property reaches the command as a null parameter value rather than as
			// DBNull.Value.
			parameters[0].Value = model.EquipmentId;
			parameters[1].Value = model.CommID;
			parameters[2].Value = model.Sort;
			parameters[3].Value = model.SystemId;
			parameters[4].Value = model.RankId;
			parameters[5].Value = model.SpaceId;
			parameters[6].Value = model.EquipmentName;
			parameters[7].Value = model.EquipmentNO;
			parameters[8].Value = model.AssetsNO;
			parameters[9].Value = model.IsMeasureEquipment;
			parameters[10].Value = model.EBrand;
			parameters[11].Value = model.EModel;
			parameters[12].Value = model.Manufacturers;
			parameters[13].Value = model.ManufacturingNumber;
			parameters[14].Value = model.ManufacturingDate;
			parameters[15].Value = model.WarrantyPeriod;
			parameters[16].Value = model.ManufacturersPerson;
			parameters[17].Value = model.ManufacturersTel;
			parameters[18].Value = model.InstallCompany;
			parameters[19].Value = model.InstallPosition;
			parameters[20].Value = model.CompletionDate;
			parameters[21].Value = model.CompletionPerson;
			parameters[22].Value = model.CompletionTel;
			parameters[23].Value = model.RunDate;
			parameters[24].Value = model.ValueOfEquipment;
			parameters[25].Value = model.EpreciationAge;
			parameters[26].Value = model.RateOfDepreciation;
			parameters[27].Value = model.DepCode;
			parameters[28].Value = model.Statue;
			parameters[29].Value = model.QRCode;
			parameters[30].Value = model.Remark;
			parameters[31].Value = model.EPOutputPower;
			parameters[32].Value = model.EPInputPower;
			parameters[33].Value = model.EPPhysicalSize;
			parameters[34].Value = model.EPEnergyConsumption;
			parameters[35].Value = model.EPRemark;
			parameters[36].Value = model.EMPMotorPower;
			parameters[37].Value = model.EMPKV;
			parameters[38].Value = model.EMPRatedCurrent;
			parameters[39].Value = model.EMPProductAddr;
			parameters[40].Value = model.EMPRemark;
			parameters[41].Value = model.CCPhysicalSize;
			parameters[42].Value = model.CCKV;
			parameters[43].Value = model.CCRatedCurrent;
			parameters[44].Value = model.CCProductAddr;
			parameters[45].Value = model.CCRemark;
			parameters[46].Value = model.IsDelete;
			parameters[47].Value = model.AddUserId;
			parameters[48].Value = model.AddTime;
			parameters[49].Value = model.OperationUserId;
			parameters[50].Value = model.OperationTime;
			parameters[51].Value = model.DelUserId;
			parameters[52].Value = model.DelTime;
            // Indexes 53 to 66 carry the fields that also close both SELECT column lists and the
            // end of GetModel, so these four places change together.
            parameters[53].Value = model.FigureNumber;
            parameters[54].Value = model.ControlArea;
            parameters[55].Value = model.EquipmentSize;
            parameters[56].Value = model.EquipmentWeight;
            parameters[57].Value = model.DepreciationMethod;
            parameters[58].Value = model.MaintenanceStatus;
            parameters[59].Value = model.ManufacturersMailbox;
            parameters[60].Value = model.CompletionMailbox;
            parameters[61].Value = model.SettlementQualityAssuranceFunds;
            parameters[62].Value = model.SettlementQualityAssuranceFundsFileNumber;
            parameters[63].Value = model.TransactionStatus;
            parameters[64].Value = model.PlaceOfOrigin;
            parameters[65].Value = model.ServiceYear;
            parameters[66].Value = model.EquipmentLevel;

			// The key comes from model.EquipmentId and nothing is read back after the call, so the
			// model keeps exactly the id the caller put on it.
			string cmdText = "Proc_Tb_Eq_Equipment_ADD";

			DbHelperSQL.RunProcedure(cmdText,parameters,out result);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update(ELBELIA.Model.Eq.Tb_Eq_Equipment model)
		{
			int result;
			// This array has the same names, types, sizes and order as the one in Add. The two
			// must be changed together, since the assignments below index into it the same way.
			SqlParameter[] parameters = {
					new SqlParameter("@EquipmentId", SqlDbType.VarChar,36),
					new SqlParameter("@CommID", SqlDbType.Int,4),
					new SqlParameter("@Sort", SqlDbType.Int,4),
					new SqlParameter("@SystemId", SqlDbType.VarChar,36),
					new SqlParameter("@RankId", SqlDbType.VarChar,36),
					new SqlParameter("@SpaceId", SqlDbType.VarChar,36),
					new SqlParameter("@EquipmentName", SqlDbType.NVarChar,500),
					new SqlParameter("@EquipmentNO", SqlDbType.NVarChar,500),
					new SqlParameter("@AssetsNO", SqlDbType.NVarChar,500),
					new SqlParameter("@IsMeasureEquipment", SqlDbType.Int,4),
					new SqlParameter("@EBrand", SqlDbType.NVarChar,500),
					new SqlParameter("@EModel", SqlDbType.NVarChar,500),
					new SqlParameter("@Manufacturers", SqlDbType.NVarChar,500),
					new SqlParameter("@ManufacturingNumber", SqlDbType.NVarChar,500),
					new SqlParameter("@ManufacturingDate", SqlDbType.DateTime),
					new SqlParameter("@WarrantyPeriod", SqlDbType.Int,4),
					new SqlParameter("@ManufacturersPerson", SqlDbType.NVarChar,100),
					new SqlParameter("@ManufacturersTel", SqlDbType.NVarChar,100),
					new SqlParameter("@InstallCompany", SqlDbType.NVarChar,500),
					new SqlParameter("@InstallPosition", SqlDbType.NVarChar,50),
					new SqlParameter("@CompletionDate", SqlDbType.DateTime),
					new SqlParameter("@CompletionPerson", SqlDbType.NVarChar,100),
					new SqlParameter("@CompletionTel", SqlDbType.NVarChar,100),
					new SqlParameter("@RunDate", SqlDbType.DateTime),
					new SqlParameter("@ValueOfEquipment", SqlDbType.Decimal,9),
					new SqlParameter("@EpreciationAge", SqlDbType.Int,4),
					new SqlParameter("@RateOfDepreciation", SqlDbType.Int,4),
					new SqlParameter("@DepCode", SqlDbType.NVarChar,100),
					new SqlParameter("@Statue", SqlDbType.NVarChar,100),
					new SqlParameter("@QRCode", SqlDbType.NVarChar,500),
					new SqlParameter("@Remark", SqlDbType.NVarChar,3999),
					new SqlParameter("@EPOutputPower", SqlDbType.NVarChar,200),
					new SqlParameter("@EPInputPower", SqlDbType.NVarChar,200),
					new SqlParameter("@EPPhysicalSize", SqlDbType.NVarChar,200),
					new SqlParameter("@EPEnergyConsumption", SqlDbType.NVarChar,200),
					new SqlParameter("@EPRemark", SqlDbType.NVarChar,1000),
					new SqlParameter("@EMPMotorPower", SqlDbType.NVarChar,200),
					new SqlParameter("@EMPKV", SqlDbType.NVarChar,200),
					new SqlParameter("@EMPRatedCurrent", SqlDbType.NVarChar,200),
					new SqlParameter("@EMPProductAddr", SqlDbType.NVarChar,500),
					new SqlParameter("@EMPRemark", SqlDbType.NVarChar,1000),
					new SqlParameter("@CCPhysicalSize", SqlDbType.NVarChar,200),
					new SqlParameter("@CCKV", SqlDbType.NVarChar,200),
					new SqlParameter("@CCRatedCurrent", SqlDbType.NVarChar,200),
					new SqlParameter("@CCProductAddr", SqlDbType.NVarChar,500),
					new SqlParameter("@CCRemark", SqlDbType.NVarChar,1000),
					new SqlParameter("@IsDelete", SqlDbType.Int,4),
					new SqlParameter("@AddUserId", SqlDbType.VarChar,50),
					new SqlParameter("@AddTime", SqlDbType.DateTime),
					new SqlParameter("@OperationUserId", SqlDbType.VarChar,50),
					new SqlParameter("@OperationTime", SqlDbType.DateTime),
					new SqlParameter("@DelUserId", SqlDbType.VarChar,50),
					new SqlParameter("@DelTime", SqlDbType.DateTime),
					new SqlParameter("@FigureNumber", SqlDbType.NVarChar,60),
					new SqlParameter("@ControlArea", SqlDbType.NVarChar,200),
					new SqlParameter("@EquipmentSize", SqlDbType.NVarChar,200),
					new SqlParameter("@EquipmentWeight", SqlDbType.VarChar,100),
					new SqlParameter("@DepreciationMethod", SqlDbType.NVarChar,200),
					new SqlParameter("@MaintenanceStatus", SqlDbType.NVarChar,200),
					new SqlParameter("@ManufacturersMailbox", SqlDbType.NVarChar,200),
					new SqlParameter("@CompletionMailbox", SqlDbType.NVarChar,200),
					new SqlParameter("@SettlementQualityAssuranceFunds", SqlDbType.NVarChar,200),
					new SqlParameter("@SettlementQualityAssuranceFundsFileNumber", SqlDbType.NVarChar,200),
					new SqlParameter("@TransactionStatus", SqlDbType.NVarChar,200),
					new SqlParameter("@PlaceOfOrigin", SqlDbType.NVarChar,200),
					new SqlParameter("@ServiceYear", SqlDbType.NVarChar,30),
					new SqlParameter("@EquipmentLevel", SqlDbType.NVarChar,50)};
			// The full row is sent, not only the changed fields, so a caller should start from a
			// model loaded with GetModel. Properties left at their defaults are sent the same way
			// as real values.
			parameters[0].Value = model.EquipmentId;
			parameters[1].Value = model.CommID;
			parameters[2].Value = model.Sort;
			parameters[3].Value = model.SystemId;
			parameters[4].Value = model.RankId;
			parameters[5].Value = model.SpaceId;
			parameters[6].Value = model.EquipmentName;
			parameters[7].Value = model.EquipmentNO;
			parameters[8].Value = model.AssetsNO;
			parameters[9].Value = model.IsMeasureEquipment;
			parameters[10].Value = model.EBrand;
			parameters[11].Value = model.EModel;
			parameters[12].Value = model.Manufacturers;
			parameters[13].Value = model.ManufacturingNumber;
			parameters[14].Value = model.ManufacturingDate;
			parameters[15].Value = model.WarrantyPeriod;
			parameters[16].Value = model.ManufacturersPerson;
			parameters[17].Value = model.ManufacturersTel;
			parameters[18].Value = model.InstallCompany;
			parameters[19].Value = model.InstallPosition;
			parameters[20].Value = model.CompletionDate;
			parameters[21].Value = model.CompletionPerson;
			parameters[22].Value = model.CompletionTel;
			parameters[23].Value = model.RunDate;
			parameters[24].Value = model.ValueOfEquipment;
			parameters[25].Value = model.EpreciationAge;
			parameters[26].Value = model.RateOfDepreciation;
            parameters[27].Value = model.DepCode;
            parameters[28].Value = model.Statue;
			parameters[29].Value = model.QRCode;
			parameters[30].Value = model.Remark;
			parameters[31].Value = model.EPOutputPower;
			parameters[32].Value = model.EPInputPower;
			parameters[33].Value = model.EPPhysicalSize;
			parameters[34].Value = model.EPEnergyConsumption;
			parameters[35].Value = model.EPRemark;
			parameters[36].Value = model.EMPMotorPower;
			parameters[37].Value = model.EMPKV;
			parameters[38].Value = model.EMPRatedCurrent;
			parameters[39].Value = model.EMPProductAddr;
			parameters[40].Value = model.EMPRemark;
			parameters[41].Value = model.CCPhysicalSize;
			parameters[42].Value = model.CCKV;
			parameters[43].Value = model.CCRatedCurrent;
			parameters[44].Value = model.CCProductAddr;
			parameters[45].Value = model.CCRemark;
			parameters[46].Value = model.IsDelete;
			parameters[47].Value = model.AddUserId;
			parameters[48].Value = model.AddTime;
			parameters[49].Value = model.OperationUserId;
			parameters[50].Value = model.OperationTime;
			parameters[51].Value = model.DelUserId;
			parameters[52].Value = model.DelTime;
            parameters[53].Value = model.FigureNumber;
            parameters[54].Value = model.ControlArea;
            parameters[55].Value = model.EquipmentSize;
            parameters[56].Value = model.EquipmentWeight;
            parameters[57].Value = model.DepreciationMethod;
            parameters[58].Value = model.MaintenanceStatus;
            parameters[59].Value = model.ManufacturersMailbox;
            parameters[60].Value = model.CompletionMailbox;
            parameters[61].Value = model.SettlementQualityAssuranceFunds;
            parameters[62].Value = model.SettlementQualityAssuranceFundsFileNumber;
            parameters[63].Value = model.TransactionStatus;
            parameters[64].Value = model.PlaceOfOrigin;
            parameters[65].Value = model.ServiceYear;
            parameters[66].Value = model.EquipmentLevel;

			// model.EquipmentId at index 0 is the only id value passed to the update procedure.
			string cmdText = "Proc_Tb_Eq_Equipment_Update";
			DbHelperSQL.RunProcedure(cmdText,parameters,out result);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string EquipmentId)
		{
			
			int result;
			// Only the id is sent. Whether the row is removed, or marked through the IsDelete,
			// DelUserId and DelTime columns, is decided inside Proc_Tb_Eq_Equipment_Delete.
			SqlParameter[] parameters = {
					new SqlParameter("@EquipmentId", SqlDbType.VarChar,50)			};
			parameters[0].Value = EquipmentId;

			string cmdText = "Proc_Tb_Eq_Equipment_Delete";
			DbHelperSQL.RunProcedure(cmdText,parameters,out result);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ELBELIA.Model.Eq.Tb_Eq_Equipment GetModel(string EquipmentId)
		{
			
			// This is the same single VarChar(50) id parameter used by Exists and Delete, with the
			// same truncation above 50 characters.
			SqlParameter[] parameters = {
					new SqlParameter("@EquipmentId", SqlDbType.VarChar,50)			};
			parameters[0].Value = EquipmentId;

			// The model is created before the query but is returned only when a row is found.
			ELBELIA.Model.Eq.Tb_Eq_Equipment model=new ELBELIA.Model.Eq.Tb_Eq_Equipment();
			string strSql="Proc_Tb_Eq_Equipment_GetModel";
			// This overload names the result table "ds", and the code then reads it as Tables[0],
			// which needs the procedure to return at least one result set.
			DataSet ds=DbHelperSQL.RunProcedure(strSql,parameters,"ds");
            // No row means the method returns null, so callers must check for null before using
            // the result. When several rows come back, only the first is read.
            if (ds.Tables[0].Rows.Count > 0)
			{
                
				// Each column is read by name, so a column missing from the procedure's result
				// makes the DataRow indexer throw an ArgumentException here.
				model.EquipmentId=ds.Tables[0].Rows[0]["EquipmentId"].ToString();
                // Numeric and date columns go through a string. A NULL column is DBNull, whose
                // ToString is "", so the parse is skipped and the property keeps the value the
                // model was constructed with. For example, a NULL CommID leaves model.CommID
                // untouched, while 12 becomes "12" and parses back to 12.
                if (ds.Tables[0].Rows[0]["CommID"].ToString() != "")
				{
                    model.CommID = int.Parse(ds.Tables[0].Rows[0]["CommID"].ToString());
				}
                if (ds.Tables[0].Rows[0]["Sort"].ToString() != "")
				{
                    model.Sort = int.Parse(ds.Tables[0].Rows[0]["Sort"].ToString());
				}
				// String columns are copied without a check, so a NULL column arrives as the empty
				// string, not as null.
				model.SystemId=ds.Tables[0].Rows[0]["SystemId"].ToString();
                model.RankId = ds.Tables[0].Rows[0]["RankId"].ToString();
				model.SpaceId=ds.Tables[0].Rows[0]["SpaceId"].ToString();
				model.EquipmentName=ds.Tables[0].Rows[0]["EquipmentName"].ToString();
				model.EquipmentNO=ds.Tables[0].Rows[0]["EquipmentNO"].ToString();
				model.AssetsNO=ds.Tables[0].Rows[0]["AssetsNO"].ToString();
                if (ds.Tables[0].Rows[0]["IsMeasureEquipment"].ToString() != "")
				{
                    model.IsMeasureEquipment = int.Parse(ds.Tables[0].Rows[0]["IsMeasureEquipment"].ToString());
				}
                model.EBrand = ds.Tables[0].Rows[0]["EBrand"].ToString();
				model.EModel=ds.Tables[0].Rows[0]["EModel"].ToString();
				model.Manufacturers=ds.Tables[0].Rows[0]["Manufacturers"].ToString();
				model.ManufacturingNumber=ds.Tables[0].Rows[0]["ManufacturingNumber"].ToString();
                // DateTime.Parse reads back text that ToString produced under the current culture
                // a moment earlier, so a stored date round-trips as long as both calls run under
                // the same culture.
                if (ds.Tables[0].Rows[0]["ManufacturingDate"].ToString() != "")
				{
                    model.ManufacturingDate = DateTime.Parse(ds.Tables[0].Rows[0]["ManufacturingDate"].ToString());
				}
                if (ds.Tables[0].Rows[0]["WarrantyPeriod"].ToString() != "")
				{
                    model.WarrantyPeriod = int.Parse(ds.Tables[0].Rows[0]["WarrantyPeriod"].ToString());
				}
				model.ManufacturersPerson=ds.Tables[0].Rows[0]["ManufacturersPerson"].ToString();
				model.ManufacturersTel=ds.Tables[0].Rows[0]["ManufacturersTel"].ToString();
				model.InstallCompany=ds.Tables[0].Rows[0]["InstallCompany"].ToString();
                model.InstallPosition = ds.Tables[0].Rows[0]["InstallPosition"].ToString();
                if (ds.Tables[0].Rows[0]["CompletionDate"].ToString() != "")
				{
                    model.CompletionDate = DateTime.Parse(ds.Tables[0].Rows[0]["CompletionDate"].ToString());
				}
				model.CompletionPerson=ds.Tables[0].Rows[0]["CompletionPerson"].ToString();
				model.CompletionTel=ds.Tables[0].Rows[0]["CompletionTel"].ToString();
                if (ds.Tables[0].Rows[0]["RunDate"].ToString() != "")
				{
                    model.RunDate = DateTime.Parse(ds.Tables[0].Rows[0]["RunDate"].ToString());
				}
                // decimal.Parse likewise relies on the current culture's decimal separator
                // matching the one ToString just used.
                if (ds.Tables[0].Rows[0]["ValueOfEquipment"].ToString() != "")
				{
                    model.ValueOfEquipment = decimal.Parse(ds.Tables[0].Rows[0]["ValueOfEquipment"].ToString());
				}
                if (ds.Tables[0].Rows[0]["EpreciationAge"].ToString() != "")
				{
                    model.EpreciationAge = int.Parse(ds.Tables[0].Rows[0]["EpreciationAge"].ToString());
				}
                if (ds.Tables[0].Rows[0]["RateOfDepreciation"].ToString() != "")
				{
                    model.RateOfDepreciation = int.Parse(ds.Tables[0].Rows[0]["RateOfDepreciation"].ToString());
				}
				model.DepCode=ds.Tables[0].Rows[0]["DepCode"].ToString();
				model.Statue=ds.Tables[0].Rows[0]["Statue"].ToString();
				model.QRCode=ds.Tables[0].Rows[0]["QRCode"].ToString();
				// Remark is copied at whatever length the column returns; the 3999 limit applies
				// only on the way in, through Add and Update.
				model.Remark=ds.Tables[0].Rows[0]["Remark"].ToString();
				model.EPOutputPower=ds.Tables[0].Rows[0]["EPOutputPower"].ToString();
				model.EPInputPower=ds.Tables[0].Rows[0]["EPInputPower"].ToString();
				model.EPPhysicalSize=ds.Tables[0].Rows[0]["EPPhysicalSize"].ToString();
				model.EPEnergyConsumption=ds.Tables[0].Rows[0]["EPEnergyConsumption"].ToString();
				model.EPRemark=ds.Tables[0].Rows[0]["EPRemark"].ToString();
				model.EMPMotorPower=ds.Tables[0].Rows[0]["EMPMotorPower"].ToString();
				model.EMPKV=ds.Tables[0].Rows[0]["EMPKV"].ToString();
				model.EMPRatedCurrent=ds.Tables[0].Rows[0]["EMPRatedCurrent"].ToString();
				model.EMPProductAddr=ds.Tables[0].Rows[0]["EMPProductAddr"].ToString();
				model.EMPRemark=ds.Tables[0].Rows[0]["EMPRemark"].ToString();
				model.CCPhysicalSize=ds.Tables[0].Rows[0]["CCPhysicalSize"].ToString();
				model.CCKV=ds.Tables[0].Rows[0]["CCKV"].ToString();
				model.CCRatedCurrent=ds.Tables[0].Rows[0]["CCRatedCurrent"].ToString();
				model.CCProductAddr=ds.Tables[0].Rows[0]["CCProductAddr"].ToString();
                model.CCRemark = ds.Tables[0].Rows[0]["CCRemark"].ToString();
                // IsDelete is loaded like the other integers, and this method applies no filter on
                // its value.
                if (ds.Tables[0].Rows[0]["IsDelete"].ToString() != "")
				{
                    model.IsDelete = int.Parse(ds.Tables[0].Rows[0]["IsDelete"].ToString());
				}
				model.AddUserId=ds.Tables[0].Rows[0]["AddUserId"].ToString();
                if (ds.Tables[0].Rows[0]["AddTime"].ToString() != "")
				{
                    model.AddTime = DateTime.Parse(ds.Tables[0].Rows[0]["AddTime"].ToString());
				}
				model.OperationUserId=ds.Tables[0].Rows[0]["OperationUserId"].ToString();
                if (ds.Tables[0].Rows[0]["OperationTime"].ToString() != "")
				{
                    model.OperationTime = DateTime.Parse(ds.Tables[0].Rows[0]["OperationTime"].ToString());
				}
				model.DelUserId=ds.Tables[0].Rows[0]["DelUserId"].ToString();
                if (ds.Tables[0].Rows[0]["DelTime"].ToString() != "")
				{
                    model.DelTime = DateTime.Parse(ds.Tables[0].Rows[0]["DelTime"].ToString());
				}
                // The fields from FigureNumber onward are all strings, so none of them needs the
                // empty-string check used for numbers and dates.
                model.FigureNumber = ds.Tables[0].Rows[0]["FigureNumber"].ToString();
                model.ControlArea = ds.Tables[0].Rows[0]["ControlArea"].ToString();
                model.EquipmentSize = ds.Tables[0].Rows[0]["EquipmentSize"].ToString();
                model.EquipmentWeight = ds.Tables[0].Rows[0]["EquipmentWeight"].ToString();
                model.DepreciationMethod = ds.Tables[0].Rows[0]["DepreciationMethod"].ToString();
                model.MaintenanceStatus = ds.Tables[0].Rows[0]["MaintenanceStatus"].ToString();
                model.ManufacturersMailbox = ds.Tables[0].Rows[0]["ManufacturersMailbox"].ToString();
                model.CompletionMailbox = ds.Tables[0].Rows[0]["CompletionMailbox"].ToString();
                model.SettlementQualityAssuranceFunds = ds.Tables[0].Rows[0]["SettlementQualityAssuranceFunds"].ToString();
                model.SettlementQualityAssuranceFundsFileNumber = ds.Tables[0].Rows[0]["SettlementQualityAssuranceFundsFileNumber"].ToString();
                model.TransactionStatus = ds.Tables[0].Rows[0]["TransactionStatus"].ToString();
                model.PlaceOfOrigin = ds.Tables[0].Rows[0]["PlaceOfOrigin"].ToString();
                model.ServiceYear = ds.Tables[0].Rows[0]["ServiceYear"].ToString();
                model.EquipmentLevel = ds.Tables[0].Rows[0]["EquipmentLevel"].ToString();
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
			// This builds plain SQL text instead of calling a procedure, and selects the same 67
			// columns that GetModel reads.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select EquipmentId,CommID,Sort,SystemId,RankId,SpaceId,EquipmentName,EquipmentNO,AssetsNO,IsMeasureEquipment,EBrand,EModel,Manufacturers,ManufacturingNumber,ManufacturingDate,WarrantyPeriod,ManufacturersPerson,ManufacturersTel,InstallCompany,InstallPosition,CompletionDate,CompletionPerson,CompletionTel,RunDate,ValueOfEquipment,EpreciationAge,RateOfDepreciation,DepCode,Statue,QRCode,Remark,EPOutputPower,EPInputPower,EPPhysicalSize,EPEnergyConsumption,EPRemark,EMPMotorPower,EMPKV,EMPRatedCurrent,EMPProductAddr,EMPRemark,CCPhysicalSize,CCKV,CCRatedCurrent,CCProductAddr,CCRemark,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime,FigureNumber,ControlArea,EquipmentSize,EquipmentWeight,DepreciationMethod,MaintenanceStatus,ManufacturersMailbox,CompletionMailbox,SettlementQualityAssuranceFunds,SettlementQualityAssuranceFundsFileNumber,TransactionStatus,PlaceOfOrigin,ServiceYear,EquipmentLevel ");
			strSql.Append(" FROM Tb_Eq_Equipment ");
			// strWhere must not be null, because Trim is called on it. An empty or all-blank
			// string adds no WHERE clause, and rows with every IsDelete value are returned.
			if(strWhere.Trim()!="")
			{
				// The condition is appended verbatim after the word where. For example, "CommID=5
				// AND IsDelete=0" gives "... FROM Tb_Eq_Equipment  where CommID=5 AND IsDelete=0",
				// so any values inside it must already be valid T-SQL literals.
				strSql.Append(" where "+strWhere);
			}
			// Query runs the finished text, and the returned DataSet has its columns in the order
			// of the SELECT list above.
			return DbHelperSQL.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// This builds the same SELECT as the overload above, with an optional TOP and an ORDER
			// BY that is always added.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of 0 or less adds no TOP clause, so all matching rows come back; a Top of 10
			// inserts " top 10" right after select.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
            // The column list is identical to the one in the single-argument overload and must
            // stay in step with it.
            strSql.Append(" EquipmentId,CommID,Sort,SystemId,RankId,SpaceId,EquipmentName,EquipmentNO,AssetsNO,IsMeasureEquipment,EBrand,EModel,Manufacturers,ManufacturingNumber,ManufacturingDate,WarrantyPeriod,ManufacturersPerson,ManufacturersTel,InstallCompany,InstallPosition,CompletionDate,CompletionPerson,CompletionTel,RunDate,ValueOfEquipment,EpreciationAge,RateOfDepreciation,DepCode,Statue,QRCode,Remark,EPOutputPower,EPInputPower,EPPhysicalSize,EPEnergyConsumption,EPRemark,EMPMotorPower,EMPKV,EMPRatedCurrent,EMPProductAddr,EMPRemark,CCPhysicalSize,CCKV,CCRatedCurrent,CCProductAddr,CCRemark,IsDelete,AddUserId,AddTime,OperationUserId,OperationTime,DelUserId,DelTime,FigureNumber,ControlArea,EquipmentSize,EquipmentWeight,DepreciationMethod,MaintenanceStatus,ManufacturersMailbox,CompletionMailbox,SettlementQualityAssuranceFunds,SettlementQualityAssuranceFundsFileNumber,TransactionStatus,PlaceOfOrigin,ServiceYear,EquipmentLevel ");
			strSql.Append(" FROM Tb_Eq_Equipment ");
			// The same rule holds as above: a null strWhere throws, and a blank one means no
			// filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// ORDER BY is always appended, so filedOrder must name at least one column, and an
			// empty value leaves a bare order by that the server rejects. For example, Top 10,
			// strWhere "CommID=5" and filedOrder "Sort desc" give "select  top 10 EquipmentId,...
			// FROM Tb_Eq_Equipment  where CommID=5 order by Sort desc".
			strSql.Append(" order by " + filedOrder);
			return DbHelperSQL.Query(strSql.ToString());
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetList(out int PageCount,out int Counts,string StrCondition,int PageIndex,int PageSize,string SortField,int Sort)
		{
			// Paging is handed to the shared procedure Proc_System_TurnPage. It receives the query
			// text, page size and index, sort field and direction, and reports two integer output
			// values.
			SqlParameter[] parameters = {
					new SqlParameter("@FldName", SqlDbType.VarChar,255),
					new SqlParameter("@PageSize", SqlDbType.Int),
					new SqlParameter("@PageIndex", SqlDbType.Int),
					new SqlParameter("@FldSort", SqlDbType.VarChar,1000),
					new SqlParameter("@Sort", SqlDbType.Int),
					new SqlParameter("@StrCondition", SqlDbType.VarChar,8000),
					new SqlParameter("@Id", SqlDbType.VarChar,50),
					new SqlParameter("@PageCount", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null),
					new SqlParameter("@Counts", SqlDbType.Int,4,ParameterDirection.Output,false,0,0,string.Empty,DataRowVersion.Default,null)};
			// @FldName is always "*", so every column of the table is requested.
			parameters[0].Value = "*";
			parameters[1].Value = PageSize;
			parameters[2].Value = PageIndex;
			// SortField and Sort pass straight through as @FldSort and @Sort, and this method does
			// not interpret either one.
			parameters[3].Value = SortField;
			parameters[4].Value = Sort;
			// StrCondition is appended after WHERE 1=1, so it should start with AND. For example,
			// " AND CommID=5" yields "SELECT * FROM Tb_Eq_Equipment WHERE 1=1  AND CommID=5". An
			// empty or null string selects every row, since concatenating null adds nothing.
			parameters[5].Value = "SELECT * FROM Tb_Eq_Equipment WHERE 1=1 " + StrCondition;
			// @Id names EquipmentId as the key column that the paging procedure is given for this
			// table.
			parameters[6].Value = "EquipmentId";
			

			string cmdText = "Proc_System_TurnPage";

			DataSet ds;

			// This call names the result table "RetDataSet"; the caller receives the whole DataSet
			// as filled.
			ds = DbHelperSQL.RunProcedure(cmdText,parameters,"RetDataSet");
            // The output values are read only after RunProcedure has returned, which is when
            // SqlClient has filled them in; PageCount comes from index 7 and Counts from index 8.
            // If the procedure leaves either one unset, it comes back as DBNull and
            // Convert.ToInt32 throws an InvalidCastException.
            PageCount = Convert.ToInt32(parameters[7].Value);
            Counts = Convert.ToInt32(parameters[8].Value);
			return ds;
		}

		#endregion  ExtensionMethod
	}
}
