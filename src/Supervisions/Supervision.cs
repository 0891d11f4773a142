/*
 * Records one site inspection of a bid section: date, inspectors, team sizes by level, type and
 * topic, linked rectification notice and reply, hazard and reply counts, company, risk level and
 * notes. Two read-only properties derive closure from the stored counts. ReplyNotSum subtracts
 * replies from the hazards whose deadline is over 24 hours, and FlagClose reports true when that
 * difference is zero. The constructor stores the other values as given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.Supervisions
{
    public class Supervision : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        public Guid? TenantId { get; set; }
        //业务
        public string SupervisionNumber { get; set; } = null!;  //巡检编号
        public DateTime SupervisionDate { get; set; }  //巡检日期        
        public Guid? SectionID { get; set; } //标段ID
        public string FullSectionNameShort { get; set; } = null!;  //标段简称
        public string Supervisor { get; set; } = null!;  //监理人员
        /// <summary>
        /// Supervisor and SupervisorShow are separate strings, each set by its own argument. The
        /// link from an inspection to Supervisor entities lives in SupervisionAndSupervisor rows,
        /// not in these fields.
        /// </summary>
        public string SupervisorShow { get; set; } = null!;  //监理人员 巡检时带出    
        /// <summary>
        /// Kept as a string, unlike the int team counts below, so it is not summed with them.
        /// </summary>
        public string SupervisorSum { get; set; } = null!; //监理人员总数
        public int TeamSeniorSum { get; set; } //高级管理人员数
        public int TeamMiddleSum { get; set; } //中级管理人员数
        public int TeamOtherSum { get; set; } //其它管理人员数
        /// <summary>
        /// Free text; the choices named in its comment are not enforced here.
        /// </summary>
        public string SupervisionType { get; set; } = null!; //日常巡检|专项行动巡检|综合整治巡检     dropdownlist
        public string SupervisionTopic { get; set; } = null!; //巡检主题         
        public string SupervisionSubTopic { get; set; } = null!; //巡检子主题 
        public Guid? RectificationNoticeID { get; set; }//整改通知书ID
        public string RectificationNoticeNumber { get; set; } = null!;//整改通知书编号
        public Guid? RectificationReplyID { get; set; } //整改回复书ID
        public string RectificationReplyNumber { get; set; } = null!;//整改回复书编号
        /// <summary>
        /// HazardSum is stored independently and is not checked against HazardImmediateReformSum
        /// plus HazardLimitReformSum. Values of 7, 3 and 4 agree only because the caller supplied
        /// them that way.
        /// </summary>
        public int HazardSum { get; set; } //巡检隐患巡检总数
        public int HazardImmediateReformSum { get; set; } //隐患个数小于等于24小时必须完成的隐患(从巡检报告中计算出)
        public int HazardLimitReformSum { get; set; } //隐患个数超过24小时的隐患
        public int ReplySum { get; set; } //已回复数
        /// <summary>
        /// Computed on each read as HazardLimitReformSum minus ReplySum, leaving out the hazards
        /// due within 24 hours. For example, 4 long-deadline hazards with 1 reply give 3
        /// outstanding. The result goes negative when replies exceed that count: 2 - 3 = -1.
        /// </summary>
        public int ReplyNotSum   //未回复数
        {
            get { return HazardLimitReformSum - ReplySum; }
        }
        
        /// <summary>
        /// True only when ReplyNotSum is exactly 0. So 4 hazards with 4 replies close the
        /// inspection, while 4 with 3 (1 left) or 4 with 5 (-1) do not.
        /// </summary>
        public bool FlagClose  //是否闭环
        {
            get
            {
                if (ReplyNotSum == 0) return true;
                else return false;
            }
        }
        //施工单位名称
        public string SupervisionCompany { get; set; } = null!;
        //风险级别
        //低风险 | 中风险 | 高风险
        public string SupervisionLevel { get; set; } = null!;
        public string Remarks { get; set; } = null!; //备注  

        public string CascadeId { get; set; }  //层叠ID

        public string SupervisionSituation { get; set; } = null!;//监理巡检情况

        protected Supervision()
        {

        }

        public Supervision(
            Guid id,
            Guid? tenantId,
            string supervisionNumber,
            DateTime supervisionDate,
            string fullSectionNameShort,
            string supervisor,
            string supervisorSum,
            Guid? rectificationNoticeID,
            string rectificationNoticeNumber,
            Guid? rectificationReplyID,
            string rectificationReplyNumber,
            int hazardSum,
            int replySum,
            string supervisionCompany,
            string remarks,
            int hazardImmediateReformSum,
            int hazardLimitReformSum,
            int replyNotSum,
            bool flagClose,
            string supervisionLevel,
            int teamSeniorSum,
            int teamMiddleSum,
            int teamOtherSum,
            string supervisionTopic,
            string supervisionSubTopic,
            string supervisionType,
            string supervisorShow,
            string cascadeId
    ) : base(id)
        {
            TenantId = tenantId;
            SupervisionNumber = supervisionNumber;
            SupervisionDate = supervisionDate;
            FullSectionNameShort = fullSectionNameShort;
            Supervisor = supervisor;
            SupervisorSum = supervisorSum;
            RectificationNoticeID = rectificationNoticeID;
            RectificationNoticeNumber = rectificationNoticeNumber;
            RectificationReplyID = rectificationReplyID;
            RectificationReplyNumber = rectificationReplyNumber;
            HazardSum = hazardSum;
            ReplySum = replySum;
            SupervisionCompany = supervisionCompany;
            Remarks = remarks;
            HazardImmediateReformSum = hazardImmediateReformSum;
            HazardLimitReformSum = hazardLimitReformSum;
            SupervisionLevel = supervisionLevel;
            TeamSeniorSum = teamSeniorSum;
            TeamMiddleSum = teamMiddleSum;
            TeamOtherSum = teamOtherSum;
            CascadeId = cascadeId;
            SupervisionSubTopic = supervisionSubTopic;
            SupervisionTopic = supervisionTopic;
            SupervisionType = supervisionType;
            SupervisorShow = supervisorShow;
        }
    }
}
