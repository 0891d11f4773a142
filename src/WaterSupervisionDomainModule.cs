/*
 * ABP domain module with no startup code of its own; DependsOn makes ABP load the DDD domain and
 * shared modules before it.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Sylavex.WaterSupervision;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(WaterSupervisionDomainSharedModule)
)]
public class WaterSupervisionDomainModule : AbpModule
{
}
