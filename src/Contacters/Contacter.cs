/*
 * Defines the contact-person aggregate, a tenant-scoped and fully audited record holding a
 * person's number, name, mobile and office phones, department, title, identity type and number,
 * remarks, and a verification flag. It also links to a company and a user account through nullable
 * Guids. Alongside CompanyID it keeps a copy of the company's short name. Nothing in this class
 * reads the Company record, so that copy only changes when a caller sets it. Like the other
 * aggregates here, it gets its Guid key and audit and soft-delete fields from
 * FullAuditedAggregateRoot<Guid>, and tenant filtering from IMultiTenant.
 */
using Sylavex.WaterSupervision.commons;
using Sylavex.WaterSupervision.Companys;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.Contacters
{
    /// <summary>
    /// 联系人表
    /// </summary>
    public class Contacter : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 联系人编号
        /// </summary>
        public string ContacterNumber { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string ContacterName { get; set; }
        /// <summary>
        /// 移动电话
        /// </summary>
        public string ContacterMob { get; set; }
        /// <summary>
        /// 办公电话
        /// </summary>
        public string ContacterTel { get; set; }
        /// <summary>
        /// 联系信息
        /// </summary>
        public string ContacterInformation { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// 职务
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 身份信息类型
        /// </summary>
        public string IdentityType { get; set; }
        /// <summary>
        /// 身份信息
        /// </summary>
        public string IdentityNumber { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 是否身份校验通过
        /// </summary>
        public bool FlagIdentityNumber { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public Guid? CompanyID { get; set; }
        /// <summary>
        /// 公司简称
        /// </summary>
        public string CompanyNameShort { get; set; }
        /// <summary>
        /// 级联编码
        /// </summary>
        public string CascadeId { get; set; }
        /// <summary>
        /// 是否有账户
        /// </summary>
        public Guid? UserId { get; set; }
        /// <summary>
        /// 空构造
        /// </summary>
        protected Contacter()
        {

        }
        /// <summary>
        /// 实体
        /// </summary>
        public Contacter(Guid id,
            Guid? tenantId,
            string contacterNumber,
            string contacterName,
            string contacterMob,
            string contacterTel,
            string contacterInformation,
            string department,
            string title,
            string identityType,
            string identityNumber,
            string remarks,
            bool flagIdentityNumber,
            string companyNameShort,
            Guid? userId,
            Guid? companyID
            ) : base(id)
        {
            // Every value is copied without validation. CascadeId is not a constructor argument
            // and stays null until it is assigned through its setter.
            TenantId = tenantId;
            ContacterNumber = contacterNumber;
            ContacterName = contacterName;
            ContacterMob = contacterMob;
            ContacterTel = contacterTel;
            ContacterInformation = contacterInformation;
            Department = department;
            Title = title;
            IdentityType = identityType;
            IdentityNumber = identityNumber;
            Remarks = remarks;
            // FlagIdentityNumber is stored as given. Nothing here checks IdentityNumber against
            // IdentityType, so the flag and the number can disagree.
            FlagIdentityNumber = flagIdentityNumber;
            // The parameters arrive in the order companyNameShort, userId, companyID, which
            // differs from the order of these assignments. userId and companyID are both Guid? and
            // sit next to each other, so a call that swaps them still compiles and stores the
            // company's Guid in UserId.
            CompanyID = companyID;
            CompanyNameShort = companyNameShort;
            UserId = userId;
        }
    }
}
