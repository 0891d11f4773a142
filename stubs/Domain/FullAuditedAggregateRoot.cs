// Stand-in for the package Volo.Abp.Ddd.Domain, which NuGet does not serve here: an entity keyed
// by the Id its constructor gets.
namespace Volo.Abp.Domain.Entities.Auditing;

public abstract class FullAuditedAggregateRoot<TKey> : Entity
{
    public virtual TKey Id { get; protected set; } = default!;

    protected FullAuditedAggregateRoot()
    {
    }

    protected FullAuditedAggregateRoot(TKey id)
    {
        Id = id;
    }

    public override object[] GetKeys()
    {
        return new object[] { Id! };
    }
}
