/*
 * Builds a rectification notice, a reply that quotes the notice's number, and a hazard that
 * carries the Id and number of each. It then checks those links and that a new hazard has no
 * section Id or short section name, since none are passed.
 */
using System;
using Sylavex.WaterSupervision.Hazards;
using Sylavex.WaterSupervision.RectificationNotices;
using Sylavex.WaterSupervision.RectificationReplys;
using Xunit;

namespace Sylavex.WaterSupervision;

public class HazardTests
{
    [Fact]
    public void Hazard_links_to_its_notice_and_reply_and_has_no_section_until_set()
    {
        var day = new DateTime(2026, 3, 1);
        var notice = new RectificationNotice(Guid.NewGuid(), null, "ZG-1", "Notice", 1, 2, 0, false, day, "", "001");
        // The reply is linked to the notice by the notice's number alone; no notice Id is passed
        // to it.
        var reply = new RectificationReply(Guid.NewGuid(), null, "HF-1", day.AddDays(3), null, "S1", 2, 2,
            true, notice.RectificationNoticeNumber, "XJ-1", "", "001");
        // Each link is passed as an Id and a number, the notice pair before the reply pair, and
        // the hazard keeps both halves of each.
        var hazard = new Hazard(Guid.NewGuid(), null, "YH-1", "Open edge", "safety", "general", "Build Co",
            "no rail", "rule 4.2", day, day.AddDays(7), false, null, "XJ-1", notice.Id,
            notice.RectificationNoticeNumber, reply.Id, reply.RectificationReplyNumber, "", "限期", "Li", "001");

        Assert.Equal((notice.Id, "ZG-1"), (hazard.RectificationNoticeID!.Value, hazard.RectificationNoticeNumber));
        Assert.Equal((reply.Id, "HF-1"), (hazard.RectificationReplyID!.Value, hazard.RectificationReplyNumber));
        Assert.Equal("ZG-1", reply.RectificationNoticeNumber);
        Assert.Null(hazard.SectionID);
        Assert.Null(hazard.FullSectionNameShort);
    }
}
