// Stand-in for the package Volo.Abp.MultiTenancy, which NuGet does not serve here: an entity that
// belongs to a tenant, or to the host when TenantId is null.
using System;

namespace Volo.Abp.MultiTenancy;

public interface IMultiTenant
{
    Guid? TenantId { get; }
}
