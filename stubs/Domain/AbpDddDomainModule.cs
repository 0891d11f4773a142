// Stand-in for the package Volo.Abp.Ddd.Domain, which NuGet does not serve here: its module,
// which this stand-in's settings host comes with.
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain;

public class AbpDddDomainModule : AbpModule
{
}
