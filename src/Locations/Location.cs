/*
 * Defines the location aggregate, a tenant-scoped and fully audited place within a river section.
 * It holds a number, name, section link and section label, a GongName, a link, type, status,
 * longitude and latitude, a description, start and end dates, remarks and a cascade code. The
 * read-only LngLat property formats the two coordinates as a bracketed pair. Unlike the other
 * aggregates here, its public constructor takes tenantId before id.
 */
using System;
using System.Globalization;
using System.Timers;
using Sylavex.WaterSupervision.commons;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Sylavex.WaterSupervision.Locations
{
    /// <summary>
    /// 地点
    /// </summary>
    public class Location : FullAuditedAggregateRoot<Guid>, IMultiTenant, ICascadedId
    {
        /// <summary>
        /// TenantId
        /// </summary>
        public Guid? TenantId { get; set; }
        /// <summary>
        /// 地点编号
        /// </summary>
        public string LocationNumber { get; set; }
        /// <summary>
        /// 地点名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 河段
        /// </summary>
        public Guid? SectionID { get; set; }
        /// <summary>
        /// 河段全名与简称
        /// </summary>
        public string FullSectionNameShort { get; set; }
        /// <summary>
        /// 分区
        /// </summary>
        public string GongName { get; set; }
        /// <summary>
        /// 地点网址
        /// </summary>
        public string LocationLink { get; set; }
        /// <summary>
        /// 地点类型
        /// </summary>
        public string LocationType { get; set; }
        /// <summary>
        /// 地点状态
        /// </summary>
        public string LocationStatus { get; set; }
        /// <summary>
        /// 地点经度
        /// </summary>
        public double Lng { get; set; }
        /// <summary>
        /// 地点纬度
        /// </summary>
        public double Lat { get; set; }
        /// <summary>
        /// Computed from Lng and Lat on each read. It has no backing field, so setting the
        /// coordinates changes its output immediately.
        /// </summary>
        public string LngLat
        {
            get
            {
                // Formatting with InvariantCulture always uses '.' as the decimal separator. This
                // prevents a culture that uses ',' from producing an ambiguous pair such as
                // [116,4,39,9]. For example, Lng 116.4 and Lat 39.9 give "[116.4,39.9]".
                return "[" + Lng.ToString(CultureInfo.InvariantCulture) + "," + Lat.ToString(CultureInfo.InvariantCulture) + "]";
            }
        }
        /// <summary>
        /// 地点描述
        /// </summary>
        public string LocationDescription { get; set; }
        /// <summary>
        /// 地点起始日期
        /// </summary>
        public DateTime LocationDateStart { get; set; }
        /// <summary>
        /// 地点结束日起
        /// </summary>
        public DateTime LocationDateEnd { get; set; }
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
        protected Location()
        {
        }
        /// <summary>
        /// 实体
        /// </summary>
        public Location(Guid? tenantId, Guid id,
            string locationNumber,
            string locationName,
            Guid? sectionID,
            string fullSectionNameShort,
            string gongName,
            string locationLink,
            string locationType,
            string locationStatus,
            double locationX,
            double locationY,
            string locationDescription,
            DateTime locationDateStart,
            DateTime locationDateEnd,
            string remarks,
            string cascadeId
            ) : base(id)
        {
            // The first two parameters are tenantId and then id, the reverse of the other
            // entities. Both are Guid-based, so a call written in the other order can compile and
            // put the entity key into TenantId.
            TenantId = tenantId;
            LocationNumber = locationNumber;
            LocationName = locationName;
            SectionID = sectionID;
            FullSectionNameShort = fullSectionNameShort;
            GongName = gongName;
            LocationLink = locationLink;
            LocationType = locationType;
            LocationStatus = locationStatus;
            // locationX becomes Lng and locationY becomes Lat, so the x argument is longitude. No
            // range check is applied to either value.
            Lng = locationX;
            Lat = locationY;
            LocationDescription = locationDescription;
            LocationDateStart = locationDateStart;
            LocationDateEnd = locationDateEnd;
            Remarks = remarks;
            CascadeId = cascadeId;
        }
    }
}
