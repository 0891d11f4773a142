/*
 * Pins where Project, Section and SectionMonthly store some constructor arguments whose properties
 * carry other names, and that each keeps its cascade code. The named arguments in the middle of
 * the calls also make the build fail if those parameters are renamed or moved.
 */
using System;
using Sylavex.WaterSupervision.commons;
using Sylavex.WaterSupervision.Projects;
using Sylavex.WaterSupervision.SectionMonthlys;
using Sylavex.WaterSupervision.Sections;
using Xunit;

namespace Sylavex.WaterSupervision;

public class ProjectSectionTests
{
    private static readonly DateTime Day = new(2026, 3, 1);

    [Fact]
    public void Project_keeps_status_and_water_management_text_in_their_own_properties()
    {
        // The projectStatus argument lands in SectionStatus and waterManagementInformation in
        // WaterManagementInformationShort. The separate WM-ID string goes to WaterManagementID.
        var project = new Project(Guid.NewGuid(), null, "XM-1", "Canal", "C", Day, "overview", "type",
            null, null, "scale", 1.5, 12, projectStatus: "在建", true, "WM-ID", "SA-ID", "remarks", "001",
            waterManagementInformation: "Water Bureau", "Authority", "Owner", 1, 2, 3, 4, 5, 6, 7, 8, 9,
            10, 11, 12, true, "filter");

        Assert.Equal("在建", project.SectionStatus);
        Assert.Equal("Water Bureau", project.WaterManagementInformationShort);
        Assert.Equal("WM-ID", project.WaterManagementID);
        Assert.Equal("001", ((ICascadedId)project).CascadeId);
    }

    [Fact]
    public void Section_keeps_the_inconformity_number_in_IsjStatus()
    {
        // Of this long argument list, the test checks three values around isjInconformityNumber.
        // That number is stored in IsjStatus, the name after it in IsjProjectName and the integer
        // 3 just before it in IsjTotalNumber.
        var section = new Section(Guid.NewGuid(), null, null, "BD-1", true, "Section 1", "S1", null,
            false, null, null, null, null, null, null, Day, 90, "在建", 0.35, false, "union", 40, 3,
            isjInconformityNumber: "2", "Isj project", "remarks", "Full", "S1", "", "", "", "", "WB",
            1, 2, 3, 4, 5, 6, 7, "C", Day, 1e6, 1e5, 5e4, 3e5, "", "type", "district", "street", 3.2,
            "", Day, Day, DateTime.MinValue, "XM-1", null, null, null, "prj", false, "001002");

        Assert.Equal("2", section.IsjStatus);
        Assert.Equal("Isj project", section.IsjProjectName);
        Assert.Equal(3, section.IsjTotalNumber);
        Assert.Equal("001002", ((ICascadedId)section).CascadeId);
    }

    [Fact]
    public void Monthly_snapshot_keeps_status_apart_from_cascade_code()
    {
        var sectionId = Guid.NewGuid();
        // Status and cascade code are the last two strings and share a type, so a swap would
        // compile; the asserts tell them apart.
        var monthly = new SectionMonthly(Guid.NewGuid(), null, sectionId, "BD-1", Day, 1e5, 5e4, 3e5,
            3.2, 40, 0.35, "on plan", "remarks", "在建", "001002");

        Assert.Equal(sectionId, monthly.SectionID);
        Assert.Equal("在建", monthly.SectionStatus);
        Assert.Equal("001002", ((ICascadedId)monthly).CascadeId);
    }
}
