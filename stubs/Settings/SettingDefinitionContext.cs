// Stand-in for the package Volo.Abp.Settings, which NuGet does not serve here: what a provider
// adds its setting definitions to, and what keeps them.
using System.Collections.Generic;

namespace Volo.Abp.Settings;

public record SettingDefinition(string Name);

public interface ISettingDefinitionContext
{
    void Add(params SettingDefinition[] definitions);
}

public class SettingDefinitionContext : ISettingDefinitionContext
{
    public List<SettingDefinition> Definitions { get; } = new();

    public void Add(params SettingDefinition[] definitions)
    {
        Definitions.AddRange(definitions);
    }
}
