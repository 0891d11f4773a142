/*
 * Starts the domain module as an ABP application and checks the module load order and what the
 * settings host registers.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Sylavex.WaterSupervision.Settings;
using Volo.Abp;
using Volo.Abp.Domain;
using Volo.Abp.Settings;
using Xunit;

namespace Sylavex.WaterSupervision;

public class ModuleTests
{
    [Fact]
    public void Module_starts_after_its_dependencies()
    {
        using var application = AbpApplicationFactory.Create<WaterSupervisionDomainModule>();
        application.Initialize();

        var modules = application.Modules.Select(m => m.Type).ToList();
        var own = modules.IndexOf(typeof(WaterSupervisionDomainModule));
        // The domain module depends on the other two, so it must load last; the DDD domain module
        // and the shared module must appear somewhere before it.
        Assert.Equal(modules.Count - 1, own);
        Assert.InRange(modules.IndexOf(typeof(AbpDddDomainModule)), 0, own - 1);
        Assert.InRange(modules.IndexOf(typeof(WaterSupervisionDomainSharedModule)), 0, own - 1);
    }

    [Fact]
    public void Settings_host_runs_the_module_provider()
    {
        using var application = AbpApplicationFactory.Create<WaterSupervisionDomainModule>();
        application.Initialize();

        // Providers are registered under the SettingDefinitionProvider base type, so resolving
        // that type yields the module's provider among them.
        var providers = application.ServiceProvider.GetServices<SettingDefinitionProvider>();
        Assert.Contains(providers, p => p is WaterSupervisionSettingDefinitionProvider);
        // The module's provider defines nothing, so the lazily built list is empty.
        Assert.Empty(application.ServiceProvider.GetRequiredService<SettingDefinitionManager>().GetAll());
        Assert.Equal("WaterSupervision", WaterSupervisionSettings.GroupName);
    }
}
