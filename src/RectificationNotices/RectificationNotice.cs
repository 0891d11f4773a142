/*
 * Defines the rectification notice aggregate, a tenant-scoped and fully audited record of a notice
 * with its number, name, notice date, a closed flag, remarks, a cascade code and three int
 * counters for sections, hazards and replies. The counters and flag are stored exactly as
 * supplied. Nothing in this class counts related hazards or replies or closes the notice on its
 * own.
 */
using Sylavex.WaterSupervision.commons;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.RectificationNotices
{
    /// <summary>
    /// 整改通知单
    /// </summary>
    public class RectificationNotice : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 整改通知单编号
        /// </summary>
        public string RectificationNoticeNumber { get; set; }
        /// <summary>
        /// 整改通知单名称
        /// </summary>
        public string RectificationNoticeName { get; set; }
        /// <summary>
        /// 河段数量
        /// </summary>
        public int SectionSum { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int HazardSum { get; set; }
        /// <summary>
        /// 整改回复数量
        /// </summary>
        public int ReplySum { get; set; }
        /// <summary>
        /// 是否关闭
        /// </summary>
        public bool FlagClose { get; set; }
        /// <summary>
        /// 整改日期
        /// </summary>
        public DateTime NoticeDate { get; set; }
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
        protected RectificationNotice()
        {

        }
        /// <summary>
        /// 实体
        /// </summary>
        public RectificationNotice(Guid id,
            Guid? tenantId,
            string rectificationNoticeNumber,
            string rectificationNoticeName,
            int sectionSum,
            int hazardSum,
            int replySum,
            bool flagClose,
            DateTime noticeDate,
            string remarks,
            string cascadeId
            ) : base(id)
        {
            // Arguments are copied without checks. An empty number or name is kept as passed.
            TenantId = tenantId;
            RectificationNoticeNumber = rectificationNoticeNumber;
            RectificationNoticeName = rectificationNoticeName;
            // sectionSum, hazardSum and replySum are adjacent ints, so swapped arguments still
            // compile. ReplySum is not limited to HazardSum or below.
            SectionSum = sectionSum;
            HazardSum = hazardSum;
            ReplySum = replySum;
            // FlagClose is taken directly from the caller and is not derived from the counts. For
            // example, ReplySum 3 with HazardSum 5 and FlagClose true is accepted.
            FlagClose = flagClose;
            NoticeDate = noticeDate;
            Remarks = remarks;
            CascadeId = cascadeId;
        }
    }
}
