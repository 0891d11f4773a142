// Stand-in for the package Volo.Abp.Settings, which NuGet does not serve here: the plain part of
// the settings host. It runs every registered provider once and returns what they defined.
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Settings;

public class SettingDefinitionManager : ISingletonDependency
{
    private readonly Lazy<IReadOnlyList<SettingDefinition>> _definitions;

    public SettingDefinitionManager(IEnumerable<SettingDefinitionProvider> providers)
    {
        _definitions = new Lazy<IReadOnlyList<SettingDefinition>>(() =>
        {
            var context = new SettingDefinitionContext();
            foreach (var provider in providers)
            {
                provider.Define(context);
            }
            return context.Definitions;
        });
    }

    public IReadOnlyList<SettingDefinition> GetAll()
    {
        return _definitions.Value;
    }
}
