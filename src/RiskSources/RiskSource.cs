/*
 * Defines the risk source aggregate, a tenant-scoped and fully audited record of a risk source
 * within a river section. It holds a number, name, type, construction method, a dangerous-project
 * flag, a location Guid and description, status and status text, finished and under-construction
 * flags, a progress value, start and end dates, remarks and a cascade code. It also holds extra
 * text fields for the management company, management information and a section-level number. All
 * of these are plain properties filled by the constructor or setters, with no derived values or
 * cross-checks.
 */
using System;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.RiskSources
{
    /// <summary>
    /// 风险源
    /// </summary>
    public class RiskSource : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 风险源编号
        /// </summary>
        public string RiskSourceNumber { get; set; }
        /// <summary>
        /// 河段
        /// </summary>
        public Guid? SectionID { get; set; }
        /// <summary>
        /// 河段全名与简称
        /// </summary>
        public string FullSectionNameShort { get; set; }
        /// <summary>
        /// 风险源名称
        /// </summary>
        public string RiskSourceName { get; set; }
        /// <summary>
        /// 风险源类别
        /// </summary>
        public string RiskSourceType { get; set; }
        /// <summary>
        /// Free text stored as passed. It is filled from the constructorMethod argument that
        /// follows riskSourceType.
        /// </summary>
        public string ConstructionMethod { get; set; }
        /// <summary>
        /// 是否危大工程
        /// </summary>
        public bool FlagDangerousProject { get; set; }
        /// <summary>
        /// 风险源地点
        /// </summary>
        public Guid? LocationID { get; set; }
        /// <summary>
        /// 地点描述
        /// </summary>
        public string LocationDescription { get; set; }
        /// <summary>
        /// 风险源状态
        /// </summary>
        public string RiskSourceStatus { get; set; }
        /// <summary>
        /// 风险源状态描述
        /// </summary>
        public string RiskSourceStatusDescription { get; set; }
        /// <summary>
        /// 是否结束
        /// </summary>
        public bool FlagFinish { get; set; }
        /// <summary>
        /// Kept separately from FlagFinish. Both booleans can be true or both false at once,
        /// because nothing ties them together.
        /// </summary>
        public bool FlagUnderConstruction { get; set; }
        /// <summary>
        /// 建设进度
        /// </summary>
        public double ConstructionProgress { get; set; }
        /// <summary>
        /// 风险源起止日期时间
        /// </summary>
        public DateTime LocationDateStart { get; set; }
        /// <summary>
        /// Paired with LocationDateStart. No check keeps the end date at or after the start date.
        /// </summary>
        public DateTime LocationDateEnd { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 级联ID
        /// </summary>
        public string CascadeId { get; set; }

        //附加字段
        /// <summary>
        /// 管护信息简写
        /// </summary>
        public string ManagementCompany { get; set; }
        /// <summary>
        /// 管护信息简写
        /// </summary>
        public string WaterManagementInformationShort { get; set; }

        /// <summary>
        /// A second number string alongside RiskSourceNumber, set from its own constructor
        /// argument. Nothing here derives one number from the other.
        /// </summary>
        public string SectionRiskSourceNumber { get; set; }
        /// <summary>
        /// 空构造
        /// </summary>
        protected RiskSource()
        {

        }
        /// <summary>
        /// 实体
        /// </summary>
        public RiskSource(Guid id,
            Guid? tenantId,
            string riskSourceNumber,
            Guid? sectionID,
            string fullSectionNameShort,
            string riskSourceName,
            string riskSourceType,
            string constructionMethod,
            bool flagDangerousProject,
            Guid? locationID,
            string locationDescription,
            string riskSourceStatus,
            string riskSourceStatusDescription,
            bool flagFinish,
            bool flagUnderConstruction,
            double constructionProgress,
            DateTime locationDateStart,
            DateTime locationDateEnd,
            string remarks,
            string managementCompany,
            string waterManagementInformationShort,
            string sectionRiskSourceNumber,
            string cascadeId
            ) : base(id)
        {
            // The constructor takes twenty-four positional arguments, including several adjacent
            // strings and three adjacent booleans. Values are copied without validation, so an
            // argument placed one position off can still compile.
            TenantId = tenantId;
            RiskSourceNumber = riskSourceNumber;
            SectionID = sectionID;
            FullSectionNameShort = fullSectionNameShort;
            RiskSourceName = riskSourceName;
            RiskSourceType = riskSourceType;
            ConstructionMethod = constructionMethod;
            FlagDangerousProject = flagDangerousProject;
            LocationID = locationID;
            LocationDescription = locationDescription;
            RiskSourceStatus = riskSourceStatus;
            RiskSourceStatusDescription = riskSourceStatusDescription;
            // flagFinish and flagUnderConstruction are adjacent bools. A swapped pair compiles and
            // reverses the meaning of both.
            FlagFinish = flagFinish;
            FlagUnderConstruction = flagUnderConstruction;
            // constructionProgress is a double with no range check, so values below zero or above
            // any expected maximum are kept.
            ConstructionProgress = constructionProgress;
            LocationDateStart = locationDateStart;
            LocationDateEnd = locationDateEnd;
            Remarks = remarks;
            CascadeId = cascadeId;
            // The extra text fields come last in the parameter list, before cascadeId. They are
            // stored as given and not looked up from section or company data.
            ManagementCompany = managementCompany;
            WaterManagementInformationShort = waterManagementInformationShort;
            SectionRiskSourceNumber = sectionRiskSourceNumber;
        }
    }
}
