/*
 * Represents one admitted worker on a bid section's whitelist. It holds the section key and short
 * name, a NewContacterID link, the worker's name, phone and trade, the company short name and
 * remarks. Every value arrives through the constructor unchanged. Filter exposes a concatenated
 * search string over the section key, short name, name, phone and remarks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.SectionWhiteLists
{
    public class SectionWhiteList : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        public Guid? TenantId { get; set; }
        //编号
        public string Number { get; set; } = null!;
        public Guid? SectionID { get; set; }   //所属标ID
        public string FullSectionNameShort { get; set; } = null!; //标段简称 
        public Guid? NewContacterID { get; set; } //新进场作业人员ID
        public string ContacterName { get; set; } = null!;//姓名
        public string ContacterMob { get; set; } = null!;//联系方式
        public string GongName { get; set; } = null!;//工种
        public string CompanyNameShort { get; set; } = null!; //单位简称  
        public string Remarks { get; set; } = null!; //备注  

        public string CascadeId { get; set; }  //层叠ID

        public string Filter   //过滤匹配检索
        {
            get
            {
                // The phone number is part of the match text here, unlike in the entry and exit
                // records, so a search by mobile number finds whitelist rows. The fields run
                // together with no separator.
                return SectionID.ToString() + FullSectionNameShort + ContacterName + ContacterMob + Remarks;
            }

        }

        /// <summary>
        /// Protected constructor for materialization; it assigns nothing.
        /// </summary>
        protected SectionWhiteList()
        {

        }

        public SectionWhiteList(
            Guid id,
            Guid? tenantId,
            string number,
            Guid? sectionID,
            string fullSectionNameShort,
            Guid? newContacterID,
            string contacterName,
            string contacterMob,
            string gongName,
            string companyNameShort,
            string remarks,
            string cascadeId
    ) : base(id)
        {
            TenantId = tenantId;
            Number = number;
            SectionID = sectionID;
            FullSectionNameShort = fullSectionNameShort;
            NewContacterID = newContacterID;
            ContacterName = contacterName;
            ContacterMob = contacterMob;
            GongName = gongName;
            CompanyNameShort = companyNameShort;
            Remarks = remarks;
            CascadeId = cascadeId;
        }
    }
}
