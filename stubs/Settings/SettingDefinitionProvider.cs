// Stand-in for the package Volo.Abp.Settings, which NuGet does not serve here: a provider of
// setting definitions. Conventional registration puts each provider in the container, under its
// own type and under this one.
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

[ExposeServices(typeof(SettingDefinitionProvider), IncludeSelf = true)]
public abstract class SettingDefinitionProvider : ITransientDependency
{
    public abstract void Define(ISettingDefinitionContext context);
}
