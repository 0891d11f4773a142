/*
 * Checks the order of Location's constructor, tenant first and Id second, unlike the other
 * entities here that take the Id first. It also checks the coordinates and their text form, and
 * that a risk source keeps its location Id, its two numbers and its cascade code.
 */
using System;
using System.Globalization;
using Sylavex.WaterSupervision.commons;
using Sylavex.WaterSupervision.Locations;
using Sylavex.WaterSupervision.RiskSources;
using Volo.Abp.MultiTenancy;
using Xunit;

namespace Sylavex.WaterSupervision;

public class LocationRiskSourceTests
{
    [Fact]
    public void Location_takes_tenant_before_id_and_longitude_first()
    {
        // A comma decimal separator would turn 120.5 into 120,5 in culture-sensitive formatting.
        // The LngLat check therefore passes only if the pair is formatted without regard to the
        // current culture.
        var commaDecimal = (CultureInfo)CultureInfo.InvariantCulture.Clone();
        commaDecimal.NumberFormat.NumberDecimalSeparator = ",";
        CultureInfo.CurrentCulture = commaDecimal;
        var tenant = Guid.NewGuid();
        var id = Guid.NewGuid();
        // Both Guid arguments have the same type, so swapping tenant and Id would compile; only
        // the asserts below catch it.
        var location = new Location(tenant, id, "DD-1", "Pump", null, "S1", "East", "", "Site", "Open",
            120.5, 30.25, "", DateTime.MinValue, DateTime.MaxValue, "", "001");

        Assert.Equal(id, location.Id);
        Assert.Equal(tenant, ((IMultiTenant)location).TenantId);
        Assert.Equal(120.5, location.Lng);
        Assert.Equal(30.25, location.Lat);
        Assert.Equal("[120.5,30.25]", location.LngLat);
    }

    [Fact]
    public void Risk_source_points_at_its_location()
    {
        var locationId = Guid.NewGuid();
        var risk = new RiskSource(Guid.NewGuid(), null, "FX-1", null, "S1", "Deep pit", "基坑", "open cut",
            true, locationId, "near pump", "在建", "", false, true, 0.4, DateTime.MinValue,
            DateTime.MaxValue, "", "Build Co", "WB", "S1-FX-1", "001");

        Assert.Equal(locationId, risk.LocationID);
        Assert.Equal("FX-1", risk.RiskSourceNumber);
        Assert.Equal("S1-FX-1", risk.SectionRiskSourceNumber);
        Assert.Equal("001", ((ICascadedId)risk).CascadeId);
    }
}
