/*
 * A link row that pairs one Supervision with one Supervisor by their Guids, scoped to a tenant.
 */
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;
using System;

namespace Sylavex.WaterSupervision.Supervisions
{
    public class SupervisionAndSupervisor : Entity, IMultiTenant
    {
        public Guid? TenantId { get; set; }
        /// <summary>
        ///  巡检ID 
        /// </summary>
        public Guid SupervisionId { get; set; }
        /// <summary>
        /// 监理ID
        /// </summary>
        public Guid SupervisorId { get; set; }

        /// <summary>
        /// Returns an ABP composite key made of both Guids in this order. Two rows with the same
        /// pair therefore share one key, and key lookups must supply SupervisionId first.
        /// </summary>
        public override object[] GetKeys()
        {
            
            return new object[] { SupervisionId, SupervisorId};
        }

        #region 构造函数
        public SupervisionAndSupervisor(Guid? tenantId,
            Guid supervisionId,
            Guid supervisorId
    )
        {
            TenantId = tenantId;
            SupervisionId = supervisionId;
            SupervisorId = supervisorId;

        }
        #endregion
    }
}
