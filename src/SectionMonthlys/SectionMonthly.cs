/*
 * Records one month's figures for a bid section, tied to the section by SectionID and
 * SectionNumber: planned and completed investment amounts, a head count, a progress fraction, a
 * status and free-text notes. The public constructor copies each argument into the matching
 * property without validation or derivation. Any relation between the amounts, such as this
 * month's completion against the running total, is left to the code that builds the record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.SectionMonthlys
{
    /// <summary>
    /// Full-audited ABP aggregate root keyed by Guid, so it also carries creation, modification and
    /// soft-deletion audit fields.
    /// </summary>
    public class SectionMonthly : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// Nullable tenant key read by ABP's multi-tenancy data filter; a null value marks a
        /// host-side record.
        /// </summary>
        public Guid? TenantId { get; set; }
        //标段ID
        public Guid? SectionID { get; set; } 
        /// <summary>
        /// The = null! initialiser only silences nullable warnings; the property stays null until
        /// the constructor or a mapper assigns it.
        /// </summary>
        public string SectionNumber { get; set; } = null!; //标段编号  
        //方便统计
        public DateTime Month { get; set; } 
        //重要信息
        public double SectionPlanAmount { get; set; }  //本月计划金额
        public double SectionSumAmountAlreadyCurrent { get; set; }  //本月累计完成金额
        public double SectionSumAmountAlready { get; set; }  //累计完成金额
        public double SectionSumAmountMonth { get; set; }  //本月完成施工内容（万元）
        public int WhiteListTotalNumber { get; set; }  //总人数,统计
        /// <summary>
        /// Per its comment this is a fraction, so 0.35 means 35 percent; the constructor stores
        /// whatever value it is given.
        /// </summary>
        public double SectionProgress { get; set; } //进度0.0-1.0      
        public string SectionStatus { get; set; } = null!;   //状态

        public string CurrentCompletionSituation { get; set; } = null!;  //本月投资完成情况        
     
        public string Remarks { get; set; } = null!; //备注   

        public string CascadeId { get; set; }  //层叠ID 

        protected SectionMonthly()
        {

        }

        public SectionMonthly(
            Guid id,
            Guid? tenantId,
            Guid? sectionID,
            string sectionNumber,
            DateTime month,
            double sectionPlanAmount,
            double sectionSumAmountAlreadyCurrent,
            double sectionSumAmountAlready,
            double sectionSumAmountMonth,
            int whiteListTotalNumber,
            double sectionProgress,
            string currentCompletionSituation,            
            string remarks,
            string sectionStatus,
             string cascadeId
    ) : base(id)
        {
            TenantId = tenantId;
            SectionID = sectionID;
            SectionNumber = sectionNumber;
            Month = month;
            SectionPlanAmount = sectionPlanAmount;
            SectionSumAmountAlreadyCurrent = sectionSumAmountAlreadyCurrent;
            SectionSumAmountAlready = sectionSumAmountAlready;
            SectionSumAmountMonth = sectionSumAmountMonth;
            WhiteListTotalNumber = whiteListTotalNumber; 
            SectionProgress = sectionProgress;
            CurrentCompletionSituation = currentCompletionSituation; 
            Remarks = remarks;
            CascadeId = cascadeId;
            SectionStatus = sectionStatus;
        }
    }
}
