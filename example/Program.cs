/*
 * Starts the domain module through the ABP application factory, then prints the module load order
 * and the number of setting definitions. It then builds three sample entities to show values they
 * derive from their other fields: a supervision's open-reply count and closed flag, a location's
 * coordinate text and a white-list entry's search text. Initialize must run before the service
 * provider is used, and Shutdown ends the run before the using declaration disposes the
 * application.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Sylavex.WaterSupervision;
using Sylavex.WaterSupervision.Locations;
using Sylavex.WaterSupervision.Supervisions;
using Sylavex.WaterSupervision.WhiteLists;
using Volo.Abp;
using Volo.Abp.Settings;

using var application = AbpApplicationFactory.Create<WaterSupervisionDomainModule>();
application.Initialize();

Console.WriteLine("Modules loaded, in order:");
// Modules are listed with dependencies first, so the domain module is the last entry.
foreach (var module in application.Modules)
{
    Console.WriteLine("  " + module.Type.FullName);
}

// The manager runs each registered provider once, on the first GetAll, and returns that same list
// afterwards. The module's provider defines nothing, so this prints 0.
var definitions = application.ServiceProvider.GetRequiredService<SettingDefinitionManager>().GetAll();
Console.WriteLine($"Setting definitions from the registered providers: {definitions.Count}");

// 5 hazards with a longer deadline and 3 replies: 2 are still open. The replyNotSum (99) and
// flagClose (true) arguments are ignored; the counts decide.
var supervision = new Supervision(Guid.NewGuid(), null, "XJ-001", new DateTime(2026, 3, 1), "S1",
    "Wang", "1", null, "", null, "", 6, 3, "Build Co", "", 1, 5, 99, true, "中风险", 1, 2, 3,
    "Topic", "Sub", "日常巡检", "Wang", "001");
Console.WriteLine($"Supervision ReplyNotSum: {supervision.ReplyNotSum}, FlagClose: {supervision.FlagClose}");
// Raises the reply count to the limit count of 5. By the rule the supervision tests pin, 5 - 5 = 0
// open replies is the one case reported as closed.
supervision.ReplySum = 5;
Console.WriteLine($"After 5 replies: ReplyNotSum: {supervision.ReplyNotSum}, FlagClose: {supervision.FlagClose}");

var location = new Location(null, Guid.NewGuid(), "DD-001", "Pump station", null, "S1", "East",
    "", "Site", "Open", 120.5, 30.25, "", new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), "", "001");
// Longitude comes first and the pair uses a point as decimal separator whatever the culture,
// giving [120.5,30.25].
Console.WriteLine($"Location LngLat: {location.LngLat}");

var whiteList = new WhiteList(Guid.NewGuid(), null, new DateTime(2026, 3, 1), "BMD-001", "Build Co",
    "Canal", "Worker", "Li Lei", "ID", "110101199001011234", "", new DateTime(1990, 1, 1), "M",
    "13800000000", "CN", "", "", "", "TAX9", true, null, "night shift", "001", "S1", null);
// Filter joins company, project, name, mobile, taxpayer number, identity number, section Id and
// remarks with no separator; the null section Id adds nothing.
Console.WriteLine($"WhiteList Filter: {whiteList.Filter}");

application.Shutdown();
