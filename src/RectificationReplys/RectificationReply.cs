/*
 * Defines the rectification reply aggregate, a tenant-scoped and fully audited record of a reply
 * with its number, date, section link and label, a count of hazards under rectification, a reply
 * count, a closed flag, remarks and a cascade code. It refers to its notice and supervision only
 * by number strings, not Guids, so matching those records relies on the text values. The
 * constructor copies every argument without checks.
 */
using Sylavex.WaterSupervision.commons;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.RectificationReplys
{
    /// <summary>
    /// 整改回复
    /// </summary>
    public class RectificationReply : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 整改回复编号
        /// </summary>
        public string RectificationReplyNumber { get; set; }
        /// <summary>
        /// 回复日期
        /// </summary>
        public DateTime ReplyDate { get; set; }
        /// <summary>
        /// 河段
        /// </summary>
        public Guid? SectionID { get; set; }
        /// <summary>
        /// 河段全名与简称
        /// </summary>
        public string FullSectionNameShort { get; set; }
        /// <summary>
        /// 限改隐患总数
        /// </summary>
        public Int32 HazardLimitReformSum { get; set; }
        /// <summary>
        /// 回复数量
        /// </summary>
        public int ReplySum { get; set; }
        /// <summary>
        /// 是否关闭
        /// </summary>
        public bool FlagClose { get; set; }
        /// <summary>
        /// 整改通知单号
        /// </summary>
        public string RectificationNoticeNumber { get; set; }
        /// <summary>
        /// 监督单号
        /// </summary>
        public string SupervisionNumber { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 级联ID
        /// </summary>
        public string CascadeId { get; set; }
        /// <summary>
        /// 空构造
        /// </summary>
        protected RectificationReply()
        {

        }
        /// <summary>
        /// 实体
        /// </summary>
        public RectificationReply(Guid id,
            Guid? tenantId,
            string rectificationReplyNumber,
            DateTime replyDate,
            Guid? sectionID,
            string fullSectionNameShort,
            int hazardLimitReformSum,
            int replySum,
            bool flagClose,
            string rectificationNoticeNumber,
            string supervisionNumber,
            string remarks,
            string cascadeId
            ) : base(id)
        {
            // Values are stored as given. replyDate is a non-nullable DateTime, so an unset date
            // becomes DateTime.MinValue.
            TenantId = tenantId;
            RectificationReplyNumber = rectificationReplyNumber;
            ReplyDate = replyDate;
            SectionID = sectionID;
            FullSectionNameShort = fullSectionNameShort;
            // HazardLimitReformSum is declared as Int32, the same type as int. It and replySum are
            // adjacent ints, and neither is checked against the other.
            HazardLimitReformSum = hazardLimitReformSum;
            ReplySum = replySum;
            FlagClose = flagClose;
            // The notice and supervision numbers are plain strings. Nothing here confirms that
            // such records exist or that they belong to the same section as SectionID.
            RectificationNoticeNumber = rectificationNoticeNumber;
            SupervisionNumber = supervisionNumber;
            Remarks = remarks;
            CascadeId = cascadeId;
        }
    }
}
