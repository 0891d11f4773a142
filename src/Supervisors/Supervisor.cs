/*
 * Describes one supervising engineer: number, name, mobile, role type, specialty, title, field,
 * company short name and remarks. The record belongs to a tenant and is audited by ABP. The
 * constructor copies every argument without checks. Inspections refer to supervisors through
 * SupervisionAndSupervisor rows that hold this entity's Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;
using Sylavex.WaterSupervision.commons;

namespace Sylavex.WaterSupervision.Supervisors
{
    public class Supervisor : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        public Guid? TenantId { get; set; }
        public string SupervisorNumber { get; set; } = null!;//监理工程师编号Code
        public string SupervisorName { get; set; } = null!;//监理工程师Name
        public string SupervisorMob { get; set; } = null!;//监理工程师手机号Mob
        /// <summary>
        /// Holds a role code as a string. Its comment lists 1, 2 and 3, but any text is accepted,
        /// and nothing here maps codes to roles.
        /// </summary>
        public string SupervisorType { get; set; } = null!;//监理类型（1 总监、2 一般监理工程师、3 其他）
        //SupervisorType表示该监理的监理身份，是总监还是监理工程师
        public string Major { get; set; } = null!;//专业
        public string Title { get; set; } = null!; //职称
        public string Field { get; set; } = null!;  //特长
        /// <summary>
        /// The company is stored as a short-name string, not as a Guid link like the company fields
        /// on Section.
        /// </summary>
        public string CompanyName { get; set; } = null!;//监理企业简称
        public string Remarks { get; set; } = null!;//remarks 备注

        public string CascadeId { get; set; } = null!;  //层叠ID

        protected Supervisor()
        {

        }

        public Supervisor(
            Guid id,
            Guid? tenantId,
            string supervisorNumber,
            string supervisorName,
            string supervisorMob,
            string supervisorType,
            string major,
            string title,
            string field,
            string companyName,
            string remarks,
            string cascadeId

        ) : base(id)
        {
            TenantId = tenantId;
            SupervisorNumber = supervisorNumber;
            SupervisorName = supervisorName;
            SupervisorMob = supervisorMob;
            SupervisorType = supervisorType;
            Major = major;
            Title = title;
            Field = field;
            CompanyName = companyName;
            Remarks = remarks;
            CascadeId = cascadeId;
        }
    }
}
