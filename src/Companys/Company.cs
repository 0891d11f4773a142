/*
 * Defines the company aggregate, a tenant-scoped and fully audited record of a company's number,
 * full and short names, type, identity or taxpayer number, address, telephone, bank details,
 * remarks and cascade code. Deriving from ABP's FullAuditedAggregateRoot<Guid> supplies the Guid
 * key plus creation, modification and soft-delete audit properties. IMultiTenant lets ABP's data
 * filter limit queries to the current TenantId. The protected parameterless constructor can only
 * be reached from derived code or by reflection. New companies come from the public constructor,
 * which copies each argument straight into its property.
 */
using Sylavex.WaterSupervision.commons;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.Companys
{
    /// <summary>
    /// 公司表
    /// </summary>
    public class Company : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 公司编号
        /// </summary>
        public string CompanyNumber { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 公司简称
        /// </summary>
        public string CompanyNameShort { get; set; }
        /// <summary>
        /// 公司类型
        /// </summary>
        public string CompanyType { get; set; }
        /// <summary>
        /// 身份证、纳税人号
        /// </summary>
        public string IdentityTaxpayer { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; }
        /// <summary>
        /// 开户行
        /// </summary>
        public string BankOpening { get; set; }
        /// <summary>
        /// 账户
        /// </summary>
        public string Accounts { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 级联编码
        /// </summary>
        public string CascadeId { get; set; }
        /// <summary>
        /// 空构造
        /// </summary>
        protected Company()
        {
        }
        /// <summary>
        /// 实体
        /// </summary>
        public Company(Guid id,
            Guid? tenantId,
            string companyNumber,
            string companyName,
            string companyNameShort,
            string companyType,
            string identityTaxpayer,
            string address,
            string telephone,
            string bankOpening,
            string accounts,
            string remarks
            ) : base(id)
        {
            // Arguments are stored exactly as passed, with no null, empty or format checks. A null
            // companyName or an empty taxpayer number is therefore accepted and kept on the
            // entity.
            TenantId = tenantId;
            CompanyNumber = companyNumber;
            CompanyName = companyName;
            CompanyNameShort = companyNameShort;
            CompanyType = companyType;
            IdentityTaxpayer = identityTaxpayer;
            Address = address;
            Telephone = telephone;
            BankOpening = bankOpening;
            Accounts = accounts;
            // CascadeId has no constructor argument. A Company built here has a null CascadeId
            // until something assigns it through the public setter.
            Remarks = remarks;
        }
    }
}
