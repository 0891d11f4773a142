/*
 * Models a bid section of a project, which the other section-level entities reference through
 * their SectionID. It holds the section's names, the owner, agent, inspecting and building parties
 * as Guid links and as free-text information, and its schedule dates and duration. It also holds
 * contract and investment amounts, inspection and risk counts, attendance and wage-compliance
 * figures, and keys from outside systems. The one public constructor takes a long positional list
 * and copies it into properties. The attendance, wage and training properties in the last region
 * are not among its parameters and keep their defaults until set afterwards. No property is
 * derived from another here, so every total and count is only as current as whoever last wrote it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.Sections
{
    /// <summary>
    /// Aggregate root keyed by Guid, with full auditing and soft deletion from the ABP base;
    /// IMultiTenant scopes its rows to TenantId.
    /// </summary>
    public class Section : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// Nullable Guid of the owning project. There is no navigation property, so resolving the
        /// project is a separate lookup.
        /// </summary>
        public Guid? ProjectID { get; set; } //所属项目

        public bool FlagBidSection { get; set; } //是否属于合同段
                                                 //业务        
        public string SectionNumber { get; set; } = null!; //标段编号        
        public string SectionName { get; set; } = null!; //标段名称
        public string SectionNameShort { get; set; } = null!; //标段简称 
        /// <summary>
        /// The owner, agent, inspection and build parties each appear twice: as nullable company
        /// and contact Guids, and as free-text Information strings further down. The two forms are
        /// set independently, and this class does not keep them in step.
        /// </summary>
        public Guid? OwnerContacterID { get; set; } //联系人ID（负责人电话）
                                                    //是否代建     
        public bool FlagAgent { get; set; }
        public Guid? AgentCompanyID { get; set; }//代建单位
        public Guid? AgentContacterID { get; set; }//代建单位联系人
                                                   //监理单位名称    
        public Guid? InspectCompanyID { get; set; }
        public Guid? InspectContacterID { get; set; }
        //施工单位名称     
        public Guid? BuildCompanyID { get; set; }
        public Guid? BuildContacterID { get; set; }

        /// <summary>
        /// No planned end date is stored. If one is needed, it follows from
        /// DateSectionStart.AddDays(Sectionduration); for example, a 120-day duration ends 120 days
        /// after the start.
        /// </summary>
        public DateTime DateSectionStart { get; set; }  //施工企业确定的开工日期
        public int Sectionduration { get; set; }  //计划工期（天）
        public string SectionStatus { get; set; } = null!;   //状态      
        /// <summary>
        /// Per its comment this is a fraction, for example 0.6 for 60 percent; the value is stored
        /// as passed.
        /// </summary>
        public double SectionProgress { get; set; } //进度0.0-1.0      
        public bool FlagUnion { get; set; } //是否联合体，整合建设
        public string UnionName { get; set; } = null!;  //联合体名称
        public int WhiteListTotalNumber { get; set; }  //总人数,统计
        public int IsjTotalNumber { get; set; }  //不符合规范合同段绿化目标数
        /// <summary>
        /// Filled from the constructor argument isjInconformityNumber, a string, so the value is
        /// kept as text rather than as a count.
        /// </summary>
        public string IsjStatus { get; set; } = null!;     //不符合规范合同段绿化实有数
        public string CascadeId { get; set; } = null!;  //层叠ID
        public string IsjProjectName { get; set; } = null!;  //不符合规范合同段同步中没有使用。
        public string Remarks { get; set; } = null!; //备注            
                                                     //施工企业情况
        public string FullSectionName { get; set; } = null!;  //标段全名
        /// <summary>
        /// FullSectionNameShort and SectionNameShort are separate properties, each with its own
        /// constructor argument. The other entities in this domain keep their own
        /// FullSectionNameShort string rather than reading it from here.
        /// </summary>
        public string FullSectionNameShort { get; set; } = null!;//标段简称
        public string OwnerCompanyInformation { get; set; } = null!;//联系人情况（建设单位）
        public string AgentCompanyInformation { get; set; } = null!;//代建单位
        public string InspectCompanyInformation { get; set; } = null!;//监理企业情况
        public string BuildCompanyInformation { get; set; } = null!;//施工企业情况
        //二期新增
        public int SupervisionSum { get; set; }  //监理巡检次数
        /// <summary>
        /// These counters are plain totals written by callers; nothing here recounts them from
        /// Supervision rows.
        /// </summary>
        public int HazardSum { get; set; }  //巡检发现隐患总数 
        public int ReplySum { get; set; } //整改回复数
        public int RiskSourceSum { get; set; } //重大风险源个数
        public int DangerousProjectSum { get; set; } //超危险性较大的工程个数
        /// <summary>
        /// The building variants are separate counters from RiskSourceSum and DangerousProjectSum,
        /// each with its own constructor argument.
        /// </summary>
        public int RiskSourceBuildingSum { get; set; } //重大风险源个数
        public int DangerousProjectBuildingSum { get; set; } //超危险性较大的工程个数 

        //客户端新增
        public string ProjectNameShort { get; set; } = null!; //管线简称(客户端使用)
        public string ProjectNumber { get; set; } = null!; //项目编号
        public DateTime DateSectionRegist { get; set; }  //合同签订日期 
        /// <summary>
        /// Units differ between the amount fields. Per their comments, the contract amount is in
        /// yuan and SectionSumAmountMonth is in units of ten thousand yuan, so 1,500,000 yuan reads
        /// as 150 there.
        /// </summary>
        public double SectionContractAmount { get; set; }  //合同金额（单位元）     
        public double SectionPlanAmount { get; set; }  //本月计划金额
        public double SectionSumAmountAlreadyCurrent { get; set; }  //本月累计完成金额
        public double SectionSumAmountAlready { get; set; }  //累计完成金额
        public string SupervisingAuthorityInformation { get; set; } = null!;//监督机构情况
        public string ProjectType { get; set; } = null!;  //项目类型        

        public string District { get; set; } = null!;  //工程所在区
        public string Street { get; set; } = null!; //工程所在街道办事处        
        public double SectionSumAmountMonth { get; set; }  //本月完成施工内容（万元）
        public string CurrentCompletionSituation { get; set; } = null!;  //本月投资完成情况        
        /// <summary>
        /// These dates are non-nullable DateTime values. They hold whatever the caller passed, or
        /// DateTime.MinValue after the parameterless constructor, even for a section not yet
        /// completed, accepted or stopped.
        /// </summary>
        public DateTime DateSectionComplete { get; set; }  //竣工日期
        public DateTime DateSectionAcceptance { get; set; } //通水通气验收日期        
        public DateTime DateSectionStop { get; set; } //停建（缓建）日期  
        public Guid? OwnerCompanyID { get; set; }       //联系人所属单位 
        public string WaterManagementInformationShort { get; set; } = null!;  //水务管理部门简称

        #region 二期 投资 进场 集中培训数据          
        /// <summary>
        /// PrjId is a string key, while IsjPrjId and JfPrjId are nullable Guids. Per their comments
        /// all three identify the project in outside systems, and each is set independently of the
        /// others.
        /// </summary>
        public string PrjId { get; set; } = null!;  //项目ID 水务局同步那边过来的    
        public Guid? IsjPrjId { get; set; }// 不符合规范项目ID
        public Guid? JfPrjId { get; set; } // 集番同步项目ID 
        /// <summary>
        /// FlagPushCommonService and DateUpdate together record whether and when the investment
        /// data was pushed. The constructor sets the flag but not DateUpdate, which stays null
        /// until assigned.
        /// </summary>
        public bool FlagPushCommonService { get; set; } //投资信息已推送 
        public DateTime? DateUpdate { get; set; } //投资推送时间
        /// <summary>
        /// PresentTotalNumber is stored separately from PresentAdminNumber and PresentLabourNumber
        /// and is never summed here. So 12 admin and 80 labour present do not by themselves make it
        /// 92.
        /// </summary>
        public int PresentTotalNumber { get; set; } //总实到人数
        public int PresentAdminNumber { get; set; } //管理人总实到人数
        public int AdminAttendanceToday { get; set; } //管理人总到岗人数
        public int PresentLabourNumber { get; set; } //劳务人员总实到人数
        public int LabourAttendanceToday { get; set; } //劳务人员总到岗人数
        public double LastQuarterSalaryAmount { get; set; } //一季度末第三方平台工资入账金额（元）
        public double SalaryPaidLastMonth { get; set; } //上月农民工工资发放情况（万元）
        /// <summary>
        /// The four IsSal flags are independent booleans that default to false, and none of them is
        /// a constructor parameter.
        /// </summary>
        public bool IsSalTripartiteAgreement { get; set; } //是否完成三方协议
        public bool IsSalAccountFilingManagement { get; set; } //是否完成账户备案
        public bool IsSalCashGuarantee { get; set; } //是否成工资保证金制度
        public bool IsSalEngPayGuarantee { get; set; } //是否完成工程款支付担保制度
        public int TrainSum { get; set; } //完成第三方培训考核人数
        /// <summary>
        /// Its comment lists the values 0.75, 0.25 and 0, but any double is accepted.
        /// </summary>
        public double RateTrain { get; set; } //开展集中培训学习状况：0.75\0.25\0
        public int EngZoneNumber { get; set; } //安排施工部位施工作业包含人数
        #endregion

        /// <summary>
        /// Protected parameterless constructor for materialization; it leaves every property at its
        /// default value.
        /// </summary>
        protected Section()
        {

        }

        /// <summary>
        /// All 62 arguments bind by position, and many neighbours share a type, so call sites must
        /// follow this order exactly. The assignments below run in a different order from this
        /// list.
        /// </summary>
        public Section(
            Guid id,
            Guid? tenantId,
            Guid? projectID,
            string sectionNumber,
            bool flagBidSection,
            string sectionName,
            string sectionNameShort,
            Guid? ownerContacterID,
            bool flagAgent,
            Guid? agentCompanyID,
            Guid? agentContacterID,
            Guid? inspectCompanyID,
            Guid? inspectContacterID,
            Guid? buildCompanyID,
            Guid? buildContacterID,
            DateTime dateSectionStart,
            int sectionduration,
            string sectionStatus,
            double sectionProgress,
            bool flagUnion,
            string unionName,
            int whiteListTotalNumber,
            int isjTotalNumber,
            string isjInconformityNumber,
            string isjProjectName,
            string remarks,
            string fullSectionName,
            string fullSectionNameShort,
            string ownerCompanyInformation,
            string agentCompanyInformation,
            string inspectCompanyInformation,
            string buildCompanyInformation,
            string waterManagementInformationShort,
            int supervisionSum,  //监理巡检次数
            int hazardSum,  //巡检发现隐患总数 
            int replySum, //整改回复数
            int riskSourceSum, //重大风险源个数
            int dangerousProjectSum, //超危险性较大的工程个数
            int riskSourceBuildingSum, //重大风险源个数
            int dangerousProjectBuildingSum, //超危险性较大的工程个数
            string projectNameShort,
            DateTime dateSectionRegist,
            double sectionContractAmount,
            double sectionPlanAmount,
            double sectionSumAmountAlreadyCurrent,
            double sectionSumAmountAlready,
            string supervisingAuthorityInformation,
            string projectType,
            string district,
            string street,
            double sectionSumAmountMonth,
            string currentCompletionSituation,
            DateTime dateSectionComplete,
            DateTime dateSectionAcceptance,
            DateTime dateSectionStop,
            string projectNumber,
            Guid? ownerCompanyID,
            Guid? isjPrjId,
            Guid? jfPrjId,
            string prjId,
            bool flagPushCommonService,
            string cascadeId
    ) : base(id)
        {
            TenantId = tenantId;
            ProjectID = projectID;
            SectionNumber = sectionNumber;
            FlagBidSection = flagBidSection;
            SectionName = sectionName;
            SectionNameShort = sectionNameShort;
            OwnerContacterID = ownerContacterID;
            FlagAgent = flagAgent;
            AgentCompanyID = agentCompanyID;
            AgentContacterID = agentContacterID;
            InspectCompanyID = inspectCompanyID;
            InspectContacterID = inspectContacterID;
            BuildCompanyID = buildCompanyID;
            BuildContacterID = buildContacterID;
            DateSectionStart = dateSectionStart;
            Sectionduration = sectionduration;
            SectionStatus = sectionStatus;
            SectionProgress = sectionProgress;
            FlagUnion = flagUnion;
            UnionName = unionName;
            WhiteListTotalNumber = whiteListTotalNumber;
            IsjTotalNumber = isjTotalNumber;
            IsjStatus = isjInconformityNumber;
            CascadeId = cascadeId;
            IsjProjectName = isjProjectName;
            Remarks = remarks;
            FullSectionName = fullSectionName;
            FullSectionNameShort = fullSectionNameShort;
            OwnerCompanyInformation = ownerCompanyInformation;
            AgentCompanyInformation = agentCompanyInformation;
            InspectCompanyInformation = inspectCompanyInformation;
            BuildCompanyInformation = buildCompanyInformation;
            WaterManagementInformationShort = waterManagementInformationShort;
            SupervisionSum = supervisionSum;
            HazardSum = hazardSum;
            ReplySum = replySum;
            RiskSourceSum = riskSourceSum;
            DangerousProjectSum = dangerousProjectSum;
            RiskSourceBuildingSum = riskSourceBuildingSum;
            DangerousProjectBuildingSum = dangerousProjectBuildingSum;
            ProjectNameShort = projectNameShort;
            DateSectionRegist = dateSectionRegist;
            SectionContractAmount = sectionContractAmount;
            SectionPlanAmount = sectionPlanAmount;
            SectionSumAmountAlreadyCurrent = sectionSumAmountAlreadyCurrent;
            SectionSumAmountAlready = sectionSumAmountAlready;
            SupervisingAuthorityInformation = supervisingAuthorityInformation;
            ProjectType = projectType;
            District = district;
            Street = street;
            SectionSumAmountMonth = sectionSumAmountMonth;
            CurrentCompletionSituation = currentCompletionSituation;
            DateSectionComplete = dateSectionComplete;
            DateSectionAcceptance = dateSectionAcceptance;
            DateSectionStop = dateSectionStop;
            ProjectNumber = projectNumber;
            OwnerCompanyID = ownerCompanyID;
            PrjId = prjId;
            FlagPushCommonService = flagPushCommonService;
            IsjPrjId = isjPrjId;
            JfPrjId = jfPrjId;
        }
    }
}
