/*
 * Records a worker leaving a bid section: departure date, name, trade and remarks, with Guid links
 * to the section, the contact and a whitelist entry. The constructor copies each argument as
 * given. Filter builds a search string from the section key, section short name, trade, name and
 * remarks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.SectionOutContacters
{
    public class SectionOutContacter : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        public Guid? TenantId { get; set; }
        //编号
        public string Number { get; set; } = null!;
        //离场日
        public DateTime OutDate { get; set; }
        public Guid? SectionID { get; set; }      //所属标段名
        public string FullSectionNameShort { get; set; } = null!; //标段简称 
        public Guid? ContacterID { get; set; }    //候鸟工ID
        public string ContacterName { get; set; } = null!;//姓名   
        public string GongName { get; set; } = null!;//工种
        /// <summary>
        /// Nullable Guid link to a whitelist entry. No navigation property is declared, so loading
        /// that entry is a separate lookup.
        /// </summary>
        public Guid? SectionWhiteListID { get; set; } //离场工候鸟工ID
        public string Remarks { get; set; } = null!; //备注  

        public string CascadeId { get; set; }  //层叠ID

        public string Filter   //过滤匹配检索
        {
            get
            {
                // Joined without separators and rebuilt on each read; a null SectionID or a null
                // string adds nothing to the result.
                return SectionID.ToString() + FullSectionNameShort + GongName + ContacterName + Remarks;
            }

        }

        protected SectionOutContacter()
        {

        }

        public SectionOutContacter(
            Guid id,
            Guid? tenantId,
            string number,
            DateTime outDate,
            Guid? sectionID,
            Guid? contacterID,
            string contacterName,
            string gongName,
            Guid? sectionWhiteListID,
            string remarks,
            string cascadeId
    ) : base(id)
        {
            TenantId = tenantId;
            Number = number;
            OutDate = outDate;
            SectionID = sectionID;
            ContacterID = contacterID;
            ContacterName = contacterName;
            GongName = gongName;
            SectionWhiteListID = sectionWhiteListID;
            Remarks = remarks;
            CascadeId = cascadeId;
        }
    }
}
