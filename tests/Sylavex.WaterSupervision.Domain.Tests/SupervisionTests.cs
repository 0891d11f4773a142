/*
 * Checks how a supervision derives its open-reply count and closed flag, and the key order of the
 * link between a supervision and a supervisor.
 */
using System;
using Sylavex.WaterSupervision.commons;
using Sylavex.WaterSupervision.Supervisions;
using Sylavex.WaterSupervision.Supervisors;
using Xunit;

namespace Sylavex.WaterSupervision;

public class SupervisionTests
{
    /// <summary>
    /// Passes limitHazards + 1 as the total hazard count and limitHazards as the limit count, along
    /// with the caller's open-count and closed-flag arguments.
    /// </summary>
    private static Supervision Create(int limitHazards, int replies, int replyNotSum, bool flagClose) =>
        new(Guid.NewGuid(), null, "XJ-1", DateTime.Today, "S1", "Wang", "1", null, "", null, "",
            limitHazards + 1, replies, "Build Co", "", 1, limitHazards, replyNotSum, flagClose, "低风险",
            1, 2, 3, "topic", "sub", "日常巡检", "Wang", "001");

    /// <summary>
    /// The open count is limit minus replies: 5 - 3 = 2, 5 - 5 = 0 and 3 - 4 = -1. Only 0 is
    /// reported as closed, and a negative count is kept as it is.
    /// </summary>
    [Theory]
    [InlineData(5, 3, 2, false)]
    [InlineData(5, 5, 0, true)]
    [InlineData(3, 4, -1, false)]
    public void Open_count_and_closed_flag_come_from_the_counts(int limit, int replies, int open, bool closed)
    {
        // Each case runs with two opposite sets of the ignored arguments, so a result taken from
        // them instead of from the counts would fail one pass.
        foreach (var (replyNotSumArgument, flagCloseArgument) in new[] { (0, true), (99, false) })
        {
            var supervision = Create(limit, replies, replyNotSumArgument, flagCloseArgument);
            Assert.Equal(open, supervision.ReplyNotSum);
            Assert.Equal(closed, supervision.FlagClose);
        }
    }

    [Fact]
    public void Supervisor_joins_an_inspection_keyed_by_inspection_then_supervisor()
    {
        var supervision = Create(1, 0, 0, false);
        var supervisor = new Supervisor(Guid.NewGuid(), null, "JL-1", "Wang", "138", "1", "civil",
            "senior", "pits", "Inspect Co", "", "001");
        var link = new SupervisionAndSupervisor(null, supervision.Id, supervisor.Id);

        // Keys come back as the supervision Id and then the supervisor Id, the order of the
        // constructor's last two arguments.
        Assert.Equal(new object[] { supervision.Id, supervisor.Id }, link.GetKeys());
        Assert.Equal("001", ((ICascadedId)supervision).CascadeId);
    }
}
