/*
 * Defines the attendance aggregate, a tenant-scoped and fully audited record of one person's
 * attendance on a given day for a project. It holds the pass date, string project, user and
 * work-class codes, first-in and last-out times kept as strings, a result text, a
 * qualified-attendance flag, the person's and project's names, a nullable project Guid, remarks
 * and a cascade code. The constructor copies every argument, with the work-class fields and
 * project Guid placed late in its parameter list.
 */
using Sylavex.WaterSupervision.commons;
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.RealNameAttendances
{
    /// <summary>
    /// IsjRealNameAttendance
    /// </summary>
    public class RealNameAttendance : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 考勤日期
        /// </summary>
        public DateTime PassDate { get; set; }
        /// <summary>
        /// A string project code, kept separately from the Guid? IsjPrjId. The two are stored
        /// independently and nothing here links them.
        /// </summary>
        public string PrjId { get; set; }
        /// <summary>
        /// A string, not a Guid, unlike the UserId on Contacter.
        /// </summary>
        public string UserId { get; set; }
        public string WorkClassId { get; set; }
        public string WorkClassName { get; set; }
        /// <summary>
        /// 到岗时间
        /// </summary>
        public string InFirst { get; set; }
        /// <summary>
        /// 离岗时间
        /// </summary>
        public string OutLast { get; set; }
        /// <summary>
        /// 考勤结果
        /// </summary>
        public string Result { get; set; }
        /// <summary>
        /// 是否合格考勤
        /// </summary>
        public bool FlagAttendance { get; set; }
        /// <summary>
        /// 考勤人姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string IsjProjectName { get; set; }
        /// <summary>
        /// 项目ID
        /// </summary>
        public Guid? IsjPrjId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Set from the last constructor argument.
        /// </summary>
        public string CascadeId { get; set; }
        /// <summary>
        /// 空构造
        /// </summary>
        protected RealNameAttendance()
        {

        }
        /// <summary>
        /// 实体
        /// </summary>
        public RealNameAttendance(Guid id,
            Guid? tenantId,
            DateTime passDate,
            string prjId,
            string userId,
            string inFirst,
            string outLast,
            string result,
            bool flagAttendance,
            string userName,
            string isjProjectName,
            string remarks,
            string workClassId,
            string workClassName,
            Guid? isjPrjId,
            string cascadeId
            ) : base(id)
        {
            // No parsing or validation takes place. inFirst and outLast stay raw strings, and
            // FlagAttendance is stored as given rather than derived from Result or the times.
            TenantId = tenantId;
            PassDate = passDate;
            PrjId = prjId;
            UserId = userId;
            InFirst = inFirst;
            OutLast = outLast;
            Result = result;
            FlagAttendance = flagAttendance;
            UserName = userName;
            IsjProjectName = isjProjectName;
            Remarks = remarks;
            CascadeId = cascadeId;
            // workClassId, workClassName and isjPrjId follow remarks in the parameter list, even
            // though their properties are declared near the top of the class.
            WorkClassId = workClassId;
            WorkClassName = workClassName;
            IsjPrjId = isjPrjId;
        }
    }

}
