using Volo.Abp.Modularity;

namespace Sylavex.WaterSupervision;

/// <summary>
/// The shared module, loaded before the domain module.
/// </summary>
public class WaterSupervisionDomainSharedModule : AbpModule
{
}
