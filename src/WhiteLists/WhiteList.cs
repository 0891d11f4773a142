/*
 * Holds one person's whitelist entry: company, project and category, identity and contact details,
 * addresses, an identity-check result, and Guid links to a contact and a section. Values come in
 * through the constructor unchanged, and nothing here derives one field from another. Filter joins
 * selected fields into one string for text search.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.WhiteLists
{
    public class WhiteList : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        public Guid? TenantId { get; set; }

        //白名单信息，对应排水达人 Person_info_list
        public DateTime WhiteListDate { get; set; }      //白名单时间
        public string WhiteListNumber { get; set; }      //Code 白名单编号
        public string CompanyInput { get; set; }         //白名单企业 
        public string ProjectName { get; set; }          //B_Nm   项目
        public string WhiteListType { get; set; }        //白名单类别
        public string ContacterName { get; set; }        //白名单姓名(Name)    
        public string IdentityType { get; set; }         //证件类型
        /// <summary>
        /// The entered number and the calculated number are separate fields. The constructor stores
        /// both as passed and nothing here compares them, and FlagIdentityNumber does not follow
        /// from either.
        /// </summary>
        public string IdentityNumberInput { get; set; }     //身份证号码(idCard)  
        public string IdentityNumberCal { get; set; }    //计算身份证号码
        /// <summary>
        /// Stored as its own value and not derived from the identity number here.
        /// </summary>
        public DateTime Birthday { get; set; }           //生日(Birthday)
        public string Sex { get; set; }                  //性别(Sex)
        public string ContacterMob { get; set; }         //手/电话(Tel)
        public string Country { get; set; }              //国籍 
        public string AddressResidence { get; set; }     //居住地 
        public string AddressWorkplace { get; set; }     //工作地 
        public string CompanyWork { get; set; }          //一代所在公司
        public string IdentityTaxpayer { get; set; }    //纳税人识别号companyNo
        /// <summary>
        /// Holds the result of an identity check passed in by the caller. It is also false after
        /// the parameterless constructor, so a false value cannot tell an unchecked entry from a
        /// failed one.
        /// </summary>
        public bool FlagIdentityNumber { get; set; }     //身份核验结果flagIdentityNumber
        //关联
        public Guid? ContacterID { get; set; }    //候鸟工id
        public string Remarks { get; set; } = null!; //备注

        public string CascadeId { get; set; }  //层叠ID
        public string FullSectionNameShort { get; set; } //标段简称
        /// <summary>
        /// Nullable section link. FullSectionNameShort above is a separate string supplied by the
        /// caller, not read from the section.
        /// </summary>
        public Guid? SectionID { get; set; }  //所属标

        public string Filter   //过滤匹配检索
        {
            get
            {
                // Joins the fields in this order with no separators: company, project, name,
                // phone, taxpayer number, entered ID, section key, remarks. A null SectionID adds
                // nothing, so an entry with no section still gets a search string from its other
                // fields. A search term may also match text that spans two adjacent fields.
                return CompanyInput + ProjectName + ContacterName + ContacterMob + IdentityTaxpayer + IdentityNumberInput + SectionID.ToString() + Remarks;
            }

        }

        protected WhiteList()
        {

        }

        public WhiteList(
            Guid id,
            Guid? tenantId,
            DateTime whiteListDate,
            string whiteListNumber,
            string companyInput,
            string projectName,
            string whiteListType,
            string contacterName,
            string identityType,
            string identityNumberInput,
            string identityNumberCal,
            DateTime birthday,
            string sex,
            string contacterMob,
            string country,
            string addressResidence,
            string addressWorkplace,
            string companyWork,
            string identityTaxpayer,
            bool flagIdentityNumber,
            Guid? contacterID,
            string remarks,
            string cascadeId,
            string fullSectionNameShort,
            Guid? sectionID
    ) : base(id)
        {
            TenantId = tenantId;
            WhiteListDate = whiteListDate;
            WhiteListNumber = whiteListNumber;
            CompanyInput = companyInput;
            ProjectName = projectName;
            WhiteListType = whiteListType;
            ContacterName = contacterName;
            IdentityType = identityType;
            IdentityNumberInput = identityNumberInput;
            IdentityNumberCal = identityNumberCal;
            Birthday = birthday;
            Sex = sex;
            ContacterMob = contacterMob;
            Country = country;
            AddressResidence = addressResidence;
            AddressWorkplace = addressWorkplace;
            CompanyWork = companyWork;
            IdentityTaxpayer = identityTaxpayer;
            FlagIdentityNumber = flagIdentityNumber;
            ContacterID = contacterID;
            Remarks = remarks;
            CascadeId = cascadeId;
            FullSectionNameShort = fullSectionNameShort;
            SectionID = sectionID;
        }
    }
}
