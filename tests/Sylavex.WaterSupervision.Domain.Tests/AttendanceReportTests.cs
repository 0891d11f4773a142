/*
 * Checks that an attendance record and an entry-report record keep each constructor argument in
 * the expected property. Several of these constructors take long runs of same-typed strings, where
 * a swap would still compile.
 */
using System;
using Sylavex.WaterSupervision.commons;
using Sylavex.WaterSupervision.IsjProjectWhiteListReports;
using Sylavex.WaterSupervision.RealNameAttendances;
using Xunit;

namespace Sylavex.WaterSupervision;

public class AttendanceReportTests
{
    private static readonly DateTime Day = new(2026, 3, 1);

    [Fact]
    public void Attendance_keeps_the_day_and_who_came()
    {
        var projectId = Guid.NewGuid();
        var attendance = new RealNameAttendance(Guid.NewGuid(), null, Day, "P-7", "U-9", "07:58", "17:02",
            "正常", true, "Li Lei", "Canal", "", "W-1", "Rebar", projectId, "001");

        Assert.Equal((Day, "P-7", "U-9"), (attendance.PassDate, attendance.PrjId, attendance.UserId));
        Assert.Equal(("07:58", "17:02"), (attendance.InFirst, attendance.OutLast));
        Assert.Equal(("W-1", "Rebar"), (attendance.WorkClassId, attendance.WorkClassName));
        Assert.Equal(projectId, attendance.IsjPrjId);
        // The cascade code is the last constructor argument and is read back only through
        // ICascadedId.
        Assert.Equal("001", ((ICascadedId)attendance).CascadeId);
    }

    [Fact]
    public void Entry_report_keeps_arguments_in_their_differently_named_properties()
    {
        // Arguments land in properties with other names: the date goes to ModifyDate, the fourth
        // argument to PrjId, the tenth to SectionNumber, the eleventh to IsjStatus and the integer
        // 40 to TotalNumber.
        var report = new IsjProjectWhiteListReport(Guid.NewGuid(), null, Day, "ISJ-7", "Canal", "Owner",
            "2", "1", 40, "3", "late entry", "Authority", "001");

        Assert.Equal(Day, report.ModifyDate);
        Assert.Equal("ISJ-7", report.PrjId);
        Assert.Equal("3", report.SectionNumber);
        Assert.Equal("late entry", report.IsjStatus);
        Assert.Equal(40, report.TotalNumber);
    }
}
