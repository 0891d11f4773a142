// Stand-in for the package Volo.Abp.Ddd.Domain, which NuGet does not serve here: the base of an
// entity, which names its own keys.
namespace Volo.Abp.Domain.Entities;

public abstract class Entity
{
    public abstract object[] GetKeys();
}
