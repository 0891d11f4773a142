/*
 * Defines the project aggregate, a tenant-scoped and fully audited record of a water project. It
 * holds identifying text, the approval date, type, owner company and owner contact Guids, scale,
 * budget, duration, status, a municipal-level flag, management and supervising authority codes,
 * remarks, a push flag and a cascade code. A set of extra text fields and int counters for
 * supervisions, hazards, replies, risk sources, dangerous projects and section states is filled
 * only from constructor arguments or setters. Nothing in this class computes or reconciles those
 * counters. The public constructor takes all values in one long positional list.
 */
using Sylavex.WaterSupervision.commons;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.Projects
{
    /// <summary>
    /// 项目
    /// </summary>
    public class Project : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectNumber { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 项目简称
        /// </summary>
        public string ProjectNameShort { get; set; }
        /// <summary>
        /// 批复时间
        /// </summary>
        public DateTime DateProjectApproval { get; set; }
        /// <summary>
        /// 项目概况
        /// </summary>
        public string ProjectOverview { get; set; }
        /// <summary>
        /// 项目类型
        /// </summary>
        public string ProjectType { get; set; }
        /// <summary>
        /// 建设单位
        /// </summary>
        public Guid? OwnerCompanyID { get; set; }
        /// <summary>
        /// 建设单位责任人
        /// </summary>
        public Guid? OwnerContacterID { get; set; }
        /// <summary>
        /// 规模
        /// </summary>
        public string ProjectScale { get; set; }
        /// <summary>
        /// 投资
        /// </summary>
        public double ProjectBudgetary { get; set; }
        /// <summary>
        /// 工期（月）
        /// </summary>
        public int ProjectDuration { get; set; }
        /// <summary>
        /// 项目状态
        /// </summary>
        public string SectionStatus { get; set; }
        /// <summary>
        /// 是否市级项目
        /// </summary>
        public bool FlagMunicipalLevel { get; set; }
        /// <summary>
        /// 水行政主管部门
        /// </summary>
        public string WaterManagementID { get; set; }
        /// <summary>
        /// 水利监督管理机构
        /// </summary>
        public string SupervisingAuthorityID { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 是否推送公司平台
        /// </summary>
        public bool FlagPushCommonService { get; set; }
        /// <summary>
        /// 级联ID
        /// </summary>
        public string CascadeId { get; set; }
        #region 附加
        /// <summary>
        /// 水行政主管部门 附加
        /// </summary>
        public string WaterManagementInformationShort { get; set; }
        /// <summary>
        /// 监督单位 附加
        /// </summary>
        public string SupervisingAuthorityInformation { get; set; }
        /// <summary>
        /// 建设单位 附加
        /// </summary>
        public string OwnerCompanyInformation { get; set; }
        /// <summary>
        /// 监督个数
        /// </summary>
        public int SupervisionSum { get; set; }
        /// <summary>
        /// 隐患个数
        /// </summary>
        public int HazardSum { get; set; }
        /// <summary>
        /// 整改回复数量
        /// </summary>
        public int ReplySum { get; set; }
        /// <summary>
        /// 风险源数量
        /// </summary>
        public int RiskSourceSum { get; set; }
        /// <summary>
        /// 危大工程数量
        /// </summary>
        public int DangerousProjectSum { get; set; }
        /// <summary>
        /// 风险源建设中数量
        /// </summary>
        public int RiskSourceBuildingSum { get; set; }
        /// <summary>
        /// 危大工程建设中数量
        /// </summary>
        public int DangerousProjectBuildingSum { get; set; }
        /// <summary>
        /// 河段个数
        /// </summary>
        public int SectionSum { get; set; }
        /// <summary>
        /// 河段完成自检数量
        /// </summary>
        public int SectionSumAcceptance { get; set; }
        /// <summary>
        /// 河段建设中数量
        /// </summary>
        public int SectionSumBuilding { get; set; }
        /// <summary>
        /// 河段停工数量
        /// </summary>
        public int SectionSumStop { get; set; }
        /// <summary>
        /// 河段完成数量
        /// </summary>
        public int SectionSumComplete { get; set; }

        #endregion
        /// <summary>
        /// 空构造
        /// </summary>
        protected Project()
        {

        }
        /// <summary>
        /// 实体
        /// </summary>
        public Project(Guid id,
            Guid? tenantId,
            string projectNumber,
            string projectName,
            string projectNameShort,
            DateTime dateProjectApproval,
            string projectOverview,
            string projectType,
            Guid? ownerCompanyID,
            Guid? ownerContacterID,
            string projectScale,
            double projectBudgetary,
            int projectDuration,
            string projectStatus,
            bool flagMunicipalLevel,
            string waterManagementID,
            string supervisingAuthorityID,
            string remarks,
            string cascadeId,
            string waterManagementInformation,
            string supervisingAuthorityInformation,
            string ownerCompanyInformation,
            int supervisionSum,
            int hazardSum,
            int replySum,
            int riskSourceSum,
            int dangerousProjectSum,
            int riskSourceBuildingSum,
            int dangerousProjectBuildingSum,
            int sectionSum,
            int sectionSumAcceptance,
            int sectionSumBuilding,
            int sectionSumStop,
            int sectionSumComplete,
            bool flagPushCommonService,
            string filter
            ) : base(id)
        {
            // The constructor has thirty-six positional parameters, many of them runs of
            // same-typed ints and strings. A value placed one position off usually still compiles
            // and lands in the wrong property.
            TenantId = tenantId;
            ProjectNumber = projectNumber;
            ProjectName = projectName;
            ProjectNameShort = projectNameShort;
            DateProjectApproval = dateProjectApproval;
            ProjectOverview = projectOverview;
            ProjectType = projectType;
            // ownerCompanyID and ownerContacterID are stored as independent nullable Guids.
            // Nothing here checks that the contact belongs to that company.
            OwnerCompanyID = ownerCompanyID;
            OwnerContacterID = ownerContacterID;
            ProjectScale = projectScale;
            // projectBudgetary is a double and projectDuration an int. Neither is range-checked,
            // so zero or negative values are kept as given.
            ProjectBudgetary = projectBudgetary;
            ProjectDuration = projectDuration;
            // The projectStatus argument fills the SectionStatus property.
            SectionStatus = projectStatus;
            FlagMunicipalLevel = flagMunicipalLevel;
            WaterManagementID = waterManagementID;
            SupervisingAuthorityID = supervisingAuthorityID;
            Remarks = remarks;
            CascadeId = cascadeId;
            // The waterManagementInformation argument fills WaterManagementInformationShort.
            // WaterManagementID and SupervisingAuthorityID are plain strings, not Guids.
            WaterManagementInformationShort = waterManagementInformation;
            SupervisingAuthorityInformation = supervisingAuthorityInformation;
            OwnerCompanyInformation = ownerCompanyInformation;

            // Each counter is copied from its argument. None is incremented or derived from
            // related records in this class, so the counts are only as current as the values the
            // caller supplies.
            SupervisionSum = supervisionSum;
            HazardSum = hazardSum;
            ReplySum = replySum;
            RiskSourceSum = riskSourceSum;
            DangerousProjectSum = dangerousProjectSum;
            RiskSourceBuildingSum = riskSourceBuildingSum;
            DangerousProjectBuildingSum = dangerousProjectBuildingSum;
            // The section counters are not checked against each other. Acceptance, building,
            // stopped and complete counts summing to more than SectionSum are accepted as they
            // are.
            SectionSum = sectionSum;
            SectionSumAcceptance = sectionSumAcceptance;
            SectionSumBuilding = sectionSumBuilding;
            SectionSumStop = sectionSumStop;
            SectionSumComplete = sectionSumComplete;

            // flagPushCommonService comes after the counters in the parameter list but is the last
            // value assigned.
            FlagPushCommonService = flagPushCommonService;
        }
    }
}
