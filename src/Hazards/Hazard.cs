/*
 * Defines the hazard aggregate, a tenant-scoped and fully audited record of one found hazard. It
 * holds the hazard's number, name, type, level, responsible company, description, regulation
 * basis, supervision date and rectification deadline, a closed flag, and remarks. It links to a
 * supervision, a rectification notice and a rectification reply. Each link is held twice, as a
 * nullable Guid and as a number string. The class keeps these pairs and the section fields as
 * independent properties and enforces no relation between them. Key, audit fields, soft delete and
 * tenant filtering come from FullAuditedAggregateRoot<Guid> and IMultiTenant.
 */
using System;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.Hazards
{
    /// <summary>
    /// 隐患
    /// </summary>
    public class Hazard : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 河段
        /// </summary>
        public Guid? SectionID { get; set; }
        /// <summary>
        /// 河段全名与简称
        /// </summary>
        public string FullSectionNameShort { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string HazardNumber { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string HazardName { get; set; }
        /// <summary>
        /// 类别
        /// </summary>
        public string HazardType { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public string HazardLevel { get; set; }
        /// <summary>
        /// 整改单位
        /// </summary>
        public string ManagementCompany { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string HazardDescription { get; set; }
        /// <summary>
        /// 规程依据
        /// </summary>
        public string RegulationBasis { get; set; }
        /// <summary>
        /// 监督日期
        /// </summary>
        public DateTime SupervisionDate { get; set; }
        /// <summary>
        /// 限期整改日期
        /// </summary>
        public DateTime RectificationLimit { get; set; }
        /// <summary>
        /// 限期整改通知单类型
        /// </summary>
        public string RectificationNoticeType { get; set; }
        /// <summary>
        /// 是否关闭
        /// </summary>
        public bool FlagClose { get; set; }
        /// <summary>
        /// 监督编号
        /// </summary>
        public Guid? SupervisionID { get; set; }
        /// <summary>
        /// 监督号
        /// </summary>
        public string SupervisionNumber { get; set; }
        /// <summary>
        /// 限期整改通知单
        /// </summary>
        public Guid? RectificationNoticeID { get; set; }
        /// <summary>
        /// 限期整改通知单
        /// </summary>
        public string RectificationNoticeNumber { get; set; }
        /// <summary>
        /// 整改回复
        /// </summary>
        public Guid? RectificationReplyID { get; set; }
        /// <summary>
        /// 整改回复单号
        /// </summary>
        public string RectificationReplyNumber { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 级联ID
        /// </summary>
        public string CascadeId { get; set; }
        /// <summary>
        /// 整改联系人 附加
        /// </summary>
        public string RectificationPerson { get; set; }
        /// <summary>
        /// 空构造
        /// </summary>
        protected Hazard()
        {
        }
        /// <summary>
        /// 实体
        /// </summary>
        public Hazard(Guid id,
            Guid? tenantId,
            string hazardNumber,
            string hazardName,
            string hazardType,
            string hazardLevel,
            string managementCompany,
            string hazardDescription,
            string regulationBasis,
            DateTime supervisionDate,
            DateTime rectificationLimit,
            bool flagClose,
            Guid? supervisionID,
            string supervisionNumber,
            Guid? rectificationNoticeID,
            string rectificationNoticeNumber,
            Guid? rectificationReplyID,
            string rectificationReplyNumber,
            string remarks,
            string rectificationNoticeType,
            string rectificationPerson,
            string cascadeId) : base(id)
        {
            // SectionID and FullSectionNameShort have no constructor arguments. A Hazard built
            // here leaves both null until they are set through their setters.
            TenantId = tenantId;
            HazardNumber = hazardNumber;
            HazardName = hazardName;
            HazardType = hazardType;
            HazardLevel = hazardLevel;
            ManagementCompany = managementCompany;
            HazardDescription = hazardDescription;
            RegulationBasis = regulationBasis;
            // supervisionDate and rectificationLimit are adjacent DateTime arguments, so swapping
            // them compiles without error. No check ensures that the deadline falls after the
            // supervision date. Because both are non-nullable, an unset date becomes
            // DateTime.MinValue, not null.
            SupervisionDate = supervisionDate;
            RectificationLimit = rectificationLimit;
            FlagClose = flagClose;
            // Each link's Guid and number are stored independently. Passing a supervisionID
            // together with the number of a different supervision is accepted, and the two values
            // then disagree.
            SupervisionID = supervisionID;
            SupervisionNumber = supervisionNumber;
            RectificationNoticeID = rectificationNoticeID;
            RectificationNoticeNumber = rectificationNoticeNumber;
            RectificationReplyID = rectificationReplyID;
            RectificationReplyNumber = rectificationReplyNumber;
            Remarks = remarks;
            // Unlike Company and Contacter, Hazard receives CascadeId through its constructor.
            // rectificationNoticeType and rectificationPerson come after it in the parameter list
            // even though their properties are declared earlier.
            CascadeId = cascadeId;
            RectificationNoticeType = rectificationNoticeType;
            RectificationPerson = rectificationPerson;
        }
    }

}
