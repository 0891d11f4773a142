/*
 * Defines a tenant-scoped, fully audited report row. It holds a date, a PrjId code, a project
 * name, the owner company, two company fields and a section field stored as strings, an int
 * TotalNumber, IsjStatus, the supervising authority and a cascade code. Several constructor
 * parameters carry different names from the properties they fill, so callers must match values by
 * parameter position. The class has a CascadeId property but, unlike most aggregates here, does
 * not implement ICascadedId.
 */
using System;
using Sylavex.WaterSupervision.Companys;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.IsjProjectWhiteListReports
{
    /// <summary>
    /// Isj工程录入统计报表
    /// </summary>
    public class IsjProjectWhiteListReport : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime ModifyDate { get; set; }
        /// <summary>
        /// 清华工程编码
        /// </summary>
        public string PrjId { get; set; }
        /// <summary>
        /// 工程名称
        /// </summary>
        public string IsjProjectName { get; set; }
        /// <summary>
        /// 建设单位
        /// </summary>
        public string OwnerCompany { get; set; }
        /// <summary>
        /// 施工单位数量
        /// </summary>
        public string BuildCompany { get; set; }

        /// <summary>
        /// 监理单位数量
        /// </summary>
        public string InspectCompany { get; set; }
        /// <summary>
        /// 总人数
        /// </summary>
        public int TotalNumber { get; set; }
        /// <summary>
        /// 不合格人数
        /// </summary>
        public string SectionNumber { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string IsjStatus { get; set; }
        /// <summary>
        /// 级联编码
        /// </summary>
        public string CascadeId { get; set; }
        /// <summary>
        /// 实施机构
        /// </summary>
        public string SupervisingAuthority { get; set; }

        /// <summary>
        /// 空构造
        /// </summary>
        protected IsjProjectWhiteListReport()
        {
        }
        /// <summary>
        /// 实体
        /// </summary>
        public IsjProjectWhiteListReport(Guid id,
            Guid? tenantId,
            DateTime whiteListDate,
            string isjProjectNumber,
            string isjProjectName,
            string ownerCompany,
            string buildCompany,
            string inspectCompany,
            int totalNumber,
            string inconformityNumber,
            string remarks,
            string supervisingAuthority,
            string cascadeId
            ) : base(id)
        {
            // No argument is validated. totalNumber is the only numeric field, while the two
            // company fields and SectionNumber are kept as strings exactly as passed.
            TenantId = tenantId;
            // Parameter names do not match the properties they fill. whiteListDate fills
            // ModifyDate, isjProjectNumber fills PrjId, inconformityNumber fills SectionNumber,
            // and remarks fills IsjStatus.
            ModifyDate = whiteListDate;
            PrjId = isjProjectNumber;
            IsjProjectName = isjProjectName;
            OwnerCompany = ownerCompany;
            BuildCompany = buildCompany;
            InspectCompany = inspectCompany;
            TotalNumber = totalNumber;
            SectionNumber = inconformityNumber;
            IsjStatus = remarks;
            CascadeId = cascadeId;
            SupervisingAuthority = supervisingAuthority;
        }
    }
}
