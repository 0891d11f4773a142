/*
 * Defines the whitelist entry aggregate, a tenant-scoped, fully audited record of one person
 * entered against a project. It holds an entry date and number, an identity number, name, mobile,
 * title, project status and name, entry registration time, work company, taxpayer code,
 * supervising body, cascade code and remarks. A read-only Filter property joins seven of these
 * text fields into one string. The constructor copies all sixteen arguments without checks. This
 * class does not implement ICascadedId.
 */
using Sylavex.WaterSupervision.Companys;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.IsjWhiteLists
{
    /// <summary>
    /// 接口名单
    /// </summary>
    public class IsjWhiteList : FullAuditedAggregateRoot<Guid>, IMultiTenant
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 录入日期
        /// </summary>
        public DateTime WhiteListDate { get; set; }
        /// <summary>
        /// 录入编码
        /// </summary>
        public string WhiteListNumber { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IdentityNumberInput { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string ContacterName { get; set; }
        /// <summary>
        /// 移动电话
        /// </summary>
        public string ContacterMob { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 项目报建状态
        /// </summary>
        public string ProjectStatus { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }
        /// <summary>
        /// 入场登记时间
        /// </summary>
        public DateTime DateEntry { get; set; }
        /// <summary>
        /// 施工单位
        /// </summary>
        public string CompanyWork { get; set; }
        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string IdentityTaxpayer { get; set; }
        /// <summary>
        /// 监督机构
        /// </summary>
        public string Supervising { get; set; }
        /// <summary>
        /// 级联编码
        /// </summary>
        public string CascadeId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }

        #region 附加字段
        /// <summary>
        /// Get-only and computed on every read. It has no backing field and no constructor input,
        /// so it always reflects the current property values.
        /// </summary>
        public string Filter
        {
            get
            {
                // C# string concatenation treats a null operand as an empty string, so the result
                // is never null. No separator is inserted between fields. For example, "A1", null,
                // "139", "P", "C", "S", "R" gives "A1139PCSR", so a substring search can match
                // text that spans two fields. Title, ProjectStatus, WhiteListNumber,
                // IdentityTaxpayer and the dates are not part of the result.
                return IdentityNumberInput +
                    ContacterName +
                    ContacterMob +
                    ProjectName +
                    CompanyWork +
                    Supervising +
                    Remarks;
            }
        }
        #endregion
        /// <summary>
        /// 空构造
        /// </summary>
        protected IsjWhiteList()
        {
        }
        /// <summary>
        /// 实体
        /// </summary>
        public IsjWhiteList(Guid id,
            Guid? tenantId,
            DateTime whiteListDate,
            string whiteListNumber,
            string identityNumberInput,
            string contacterName,
            string contacterMob,
            string title,
            string projectStatus,
            string projectName,
            DateTime dateEntry,
            string companyWork,
            string identityTaxpayer,
            string supervising,
            string cascadeId,
            string remarks
            ) : base(id)
        {
            // All values, including both DateTime arguments, are stored as passed. Unset dates
            // default to DateTime.MinValue rather than null.
            TenantId = tenantId;
            WhiteListDate = whiteListDate;
            WhiteListNumber = whiteListNumber;
            IdentityNumberInput = identityNumberInput;
            ContacterName = contacterName;
            ContacterMob = contacterMob;
            Title = title;
            ProjectStatus = projectStatus;
            ProjectName = projectName;
            DateEntry = dateEntry;
            CompanyWork = companyWork;
            IdentityTaxpayer = identityTaxpayer;
            Supervising = supervising;
            CascadeId = cascadeId;
            Remarks = remarks;
        }
    }
}
