/*
 * Registers this module's setting definitions with ABP; Define adds none, so the module
 * contributes no settings.
 */
using Volo.Abp.Settings;

namespace Sylavex.WaterSupervision.Settings;

public class WaterSupervisionSettingDefinitionProvider : SettingDefinitionProvider
{
    public override void Define(ISettingDefinitionContext context)
    {
    }
}
