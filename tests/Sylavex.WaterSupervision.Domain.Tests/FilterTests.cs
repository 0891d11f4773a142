/*
 * Pins the search text that each entity builds in Filter: chosen fields joined in a fixed order
 * with no separator, where a null field adds nothing. Fields left out of the join, such as trade
 * or taxpayer number on some types, can change without changing Filter.
 */
using System;
using Sylavex.WaterSupervision.IsjWhiteLists;
using Sylavex.WaterSupervision.SectionNewContacters;
using Sylavex.WaterSupervision.SectionOutContacters;
using Sylavex.WaterSupervision.SectionWhiteLists;
using Sylavex.WaterSupervision.WhiteLists;
using Xunit;

namespace Sylavex.WaterSupervision;

public class FilterTests
{
    /// <summary>
    /// A fixed Guid keeps the expected text repeatable; it appears in Filter in its default
    /// hyphenated string form.
    /// </summary>
    private static readonly Guid Section = new("00000000-0000-0000-0000-00000000000a");
    private static readonly DateTime Day = new(2026, 3, 1);

    [Fact]
    public void WhiteList_filter_joins_company_project_name_mobile_taxpayer_identity_section_remarks()
    {
        var entry = new WhiteList(Guid.NewGuid(), null, Day, "number", "Co", "Prj", "type", "Name", "idType",
            "Id", "cal", Day, "sex", "Mob", "country", "home", "work", "companyWork", "Tax", true, null,
            "Rem", "001", "S1", Section);
        // Trace: Co, Prj, Name, Mob, Tax, Id, the section Guid and Rem, in that order. The type,
        // identity-type, sex and address arguments play no part.
        Assert.Equal("CoPrjNameMobTaxId" + Section + "Rem", entry.Filter);

        // Nulling the section Id and the mobile removes just those pieces, and the rest keep their
        // order.
        entry.SectionID = null;
        entry.ContacterMob = null!;
        Assert.Equal("CoPrjNameTaxIdRem", entry.Filter);
    }

    [Fact]
    public void IsjWhiteList_filter_joins_identity_name_mobile_project_company_supervising_remarks()
    {
        var entry = new IsjWhiteList(Guid.NewGuid(), null, Day, "number", "Id", "Name", "Mob", "title",
            "status", "Prj", Day, "Co", "tax", "Sup", "001", "Rem");
        // Taxpayer number, title and status are left out, and the identity number comes first.
        Assert.Equal("IdNameMobPrjCoSupRem", entry.Filter);

        entry.ContacterMob = null!;
        Assert.Equal("IdNamePrjCoSupRem", entry.Filter);
    }

    [Fact]
    public void SectionWhiteList_filter_joins_section_short_name_name_mobile_remarks()
    {
        var entry = new SectionWhiteList(Guid.NewGuid(), null, "number", Section, "S1", null, "Name", "Mob",
            "trade", "company", "Rem", "001");
        // Joins section Id, short section name, name, mobile and remarks; trade and company are
        // left out.
        Assert.Equal(Section + "S1NameMobRem", entry.Filter);

        entry.SectionID = null;
        Assert.Equal("S1NameMobRem", entry.Filter);
    }

    [Fact]
    public void SectionNewContacter_filter_joins_section_city_trade_remarks()
    {
        var entry = new SectionNewContacter(Guid.NewGuid(), null, "number", Section, Day, null, "type",
            "name", "mob", "id", "City", "list", "Trade", "home", "work", null, "Rem", "001");
        // Only section Id, city, trade and remarks count, so name, mobile and identity number
        // cannot be found through Filter here.
        Assert.Equal(Section + "CityTradeRem", entry.Filter);

        entry.SectionID = null;
        Assert.Equal("CityTradeRem", entry.Filter);
    }

    [Fact]
    public void SectionOutContacter_filter_joins_section_short_name_trade_name_remarks()
    {
        // Built with a null short section name, so the first Filter starts with the section Id.
        var entry = new SectionOutContacter(Guid.NewGuid(), null, "number", Day, Section, null, "Name",
            "Trade", null, "Rem", "001");
        Assert.Equal(Section + "TradeNameRem", entry.Filter);

        // With the short name set and the section Id cleared, the short name comes first instead.
        entry.FullSectionNameShort = "S1";
        entry.SectionID = null;
        Assert.Equal("S1TradeNameRem", entry.Filter);
    }
}
