/*
 * Reads employee records from Tb_Pm_PersonList, either with the full fixed column list or with a
 * caller-chosen one, and it performs two single-column updates. It writes a person's system
 * account, and it flags a login in Tb_Sys_User as deleted. Each call uses its own DbHelperSQLP on
 * the private connection string.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using ELBELIA.DBUtility;//Please add references

namespace ELBELIA.DAL.Pm
{
    /// <summary>
    ///员工档案表
    /// </summary>
    public class Dal_Tb_Pm_PersonList
    {
        public Dal_Tb_Pm_PersonList()
        { }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select Id,Name,Sex,Birthday,IsMarry,Political,Nation,NativePlace,Education,Degree,Professional,Province,City,Borough,Addr,Email,PaperType,PaperCode,PersonType,AccountNature,PaperValidDate,FamilyTel,MobilePhone,ContactUser,ContactTel,AccountAddress,LivingAddress,BankAccount,DepCode,RoleCode,PersonLevelCode,WorkSign,ContractStartDate,ContractEndDate,ContractYears,Experience,Memo,Img,PersonState,Height,Weight,BloodType,LeftEye,RightEye,MedicalHistory,FamilyMedicalHistory,GraduateSchool,GraduateTime,Mandarin,ForeignLanguage,IsDriving,IsDiscount,DiscountNum,IsLabourUnion,WorkStartDate,LevelCode,IsLock,IsSalary,RecommendUser,RecruitDepart,RecruitRole,RecruitSalary,RoleBond,RecruitWay,RecruitDate,EntryDate,FormalDate,DimissionDate,EndCheckDate,WorkDimissionDate,IsStopSalary,RecruitType,DimissionType,DimissionReason,TrialDays,IsRole,SalaryTemplateCode,IsDelete,Qualifications,Occupation,DepName,RoleName,Country,CommID,UserSource,JoinDate,SysAccount,BackType,PredictEntryDate,PredictFormalDate,FileList,EffectDate,EducationProfessional,DegreeProfessional,AddDate,SalaryDepCode,SocialSecurityDate,SocialSecurityBeforNum,SocialSecurityNum,Performance ");
            strSql.Append(" FROM Tb_Pm_PersonList ");
            // strWhere is raw SQL. A blank string returns every employee, and null throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Top values of 0 or less return all matching rows. Order by filedOrder is always
            // added, so it must not be empty.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(@" Id,Name,Sex,Birthday,IsMarry,Political,Nation,NativePlace,Education,Degree,Professional,Province,City,Borough,Addr,Email,PaperType,PaperCode,PersonType,AccountNature,PaperValidDate,FamilyTel,MobilePhone,ContactUser,ContactTel,AccountAddress,LivingAddress,BankAccount,DepCode,RoleCode,PersonLevelCode,WorkSign,ContractStartDate,ContractEndDate,ContractYears,Experience,Memo,Img,PersonState,Height,Weight,BloodType,LeftEye,RightEye,MedicalHistory,FamilyMedicalHistory,GraduateSchool,GraduateTime,Mandarin,ForeignLanguage,IsDriving,IsDiscount,DiscountNum,IsLabourUnion,WorkStartDate,LevelCode,IsLock,IsSalary,RecommendUser,RecruitDepart,RecruitRole,RecruitSalary,RoleBond,RecruitWay,RecruitDate,EntryDate,FormalDate,DimissionDate,EndCheckDate,WorkDimissionDate,IsStopSalary,RecruitType,DimissionType,DimissionReason,TrialDays,IsRole,SalaryTemplateCode,IsDelete,Qualifications,Occupation,DepName,RoleName,Country,CommID,UserSource,JoinDate,SysAccount,BackType,PredictEntryDate,PredictFormalDate,FileList,EffectDate,EducationProfessional,DegreeProfessional,AddDate,SalaryDepCode,SocialSecurityDate,SocialSecurityBeforNum,SocialSecurityNum,Performance ");
            strSql.Append(" FROM Tb_Pm_PersonList ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdateSysAccount(string PersonID, string SysAccount)
        {
            // This update is parameterised, and only SysAccount is changed, on the row whose Id
            // equals PersonID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Tb_Pm_PersonList set ");
            strSql.Append("SysAccount=@SysAccount ");
            strSql.Append(" where Id =@PersonID");
            SqlParameter[] parameters = {
                    new SqlParameter("@SysAccount", SysAccount ?? ""),
                    new SqlParameter("@PersonID", PersonID ?? "")};
            new DbHelperSQLP(PubConstant.PrivateConnectionString).ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// This changes Tb_Sys_User, not the employee table. It marks the login as deleted by
        /// setting IsDelete=1 and removes no row.
        /// </summary>
        public void DeleteUserByLoginCode(string LoginCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Tb_Sys_User set ");
            strSql.Append("IsDelete=1 ");
            // isnull(IsDelete,0)=0 treats a NULL flag as not deleted. So it updates only rows that
            // are not yet deleted, and repeating the call for the same LoginCode changes nothing
            // more.
            strSql.Append(" where LoginCode =@LoginCode and isnull(IsDelete,0)=0");
            SqlParameter[] parameters = {
                    new SqlParameter("@LoginCode", LoginCode ?? "")};
            new DbHelperSQLP(PubConstant.PrivateConnectionString).ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Files is inserted as the raw column list, so it must be a valid select list such as
        /// "Id,Name". It is not trimmed or checked here, and this overload adds no top or order by
        /// clause.
        /// </summary>
        public DataSet GetList(string Files, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + Files);
            strSql.Append(" FROM Tb_Pm_PersonList ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return new DbHelperSQLP(PubConstant.PrivateConnectionString).Query(strSql.ToString());
        }
  
    }
}
