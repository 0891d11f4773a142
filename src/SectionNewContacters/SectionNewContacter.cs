/*
 * Describes a worker newly entering a bid section: arrival date, type and trade, personal and
 * contact details, home and work addresses, and Guid links to the section, an existing contact and
 * a construction company. The constructor copies its arguments straight into properties. The
 * read-only Filter property joins a few of them into one string for text matching in searches.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.SectionNewContacters
{
    public class SectionNewContacter : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        public Guid? TenantId { get; set; }
        //编号
        public string Number { get; set; } = null!;
        public Guid? SectionID { get; set; }      //所属标段名
        public string FullSectionNameShort { get; set; } = null!; //标段简称 
        //进场日
        public DateTime InDate { get; set; }
        //候鸟工ID：关联候鸟工管理的联系方式
        public Guid? ContacterID { get; set; }    //候鸟工id
        public string NewContacterType { get; set; } = null!;//候鸟工类型
        public string ContacterName { get; set; } = null!;//姓名
        public string ContacterMob { get; set; } = null!;//联系方式
        /// <summary>
        /// Holds the ID number exactly as entered; it is not parsed or checked here.
        /// </summary>
        public string IdentityNumberInput { get; set; } = null!;//身份证号码
        public string ItineraryCity { get; set; } = null!;//外地人员户籍地  
        public string WhiteListType { get; set; } = null!;//类别  
        public string GongName { get; set; } = null!;//工种
        public string AddressResidence { get; set; } = null!;//常住地 
        public string AddressWorkplace { get; set; } = null!;//工作单位
        public Guid? CompanyID { get; set; } //所属施工单位        
        public string Remarks { get; set; } = null!; //备注  

        public string CascadeId { get; set; }  //层叠ID

        /// <summary>
        /// Computed on every read from the current property values, so it reflects later changes to
        /// the fields without being refreshed.
        /// </summary>
        public string Filter   //过滤匹配检索
        {
            get
            {
                // Concatenates with no separators. A null SectionID contributes an empty string
                // and null strings count as empty, so SectionID null with ItineraryCity "A",
                // GongName "B" and Remarks "C" gives "ABC". A search term may therefore match text
                // that spans two adjacent fields.
                return SectionID.ToString() + ItineraryCity + GongName + Remarks;
            }

        }

        /// <summary>
        /// Protected parameterless constructor for object materialization, such as by EF Core; the
        /// string properties stay null when it is used.
        /// </summary>
        protected SectionNewContacter()
        {

        }

        public SectionNewContacter(
            Guid id,
            Guid? tenantId,
            string number,
            Guid? sectionID,
            DateTime inDate,
            Guid? contacterID,
            string newContacterType,
            string contacterName,
            string contacterMob,
            string identityNumberInput,
            string itineraryCity,
            string whiteListType,
            string gongName,
            string addressResidence,
            string addressWorkplace,
            Guid? companyID,
            string remarks,
            string cascadeId
    ) : base(id)
        {
            TenantId = tenantId;
            Number = number;
            SectionID = sectionID;
            InDate = inDate;
            ContacterID = contacterID;
            NewContacterType = newContacterType;
            ContacterName = contacterName;
            ContacterMob = contacterMob;
            IdentityNumberInput = identityNumberInput;
            ItineraryCity = itineraryCity;
            WhiteListType = whiteListType;
            GongName = gongName;
            AddressResidence = addressResidence;
            AddressWorkplace = addressWorkplace;
            CompanyID = companyID;
            Remarks = remarks;
            CascadeId = cascadeId;
        }
    }
}
