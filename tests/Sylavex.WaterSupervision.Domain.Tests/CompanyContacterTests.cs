/*
 * Checks that a company and a contact keep their tenant and start with no cascade code, because
 * their constructors take none. It also checks that a code can be set later through ICascadedId
 * and that the contact refers to its company by Id.
 */
using System;
using Sylavex.WaterSupervision.commons;
using Sylavex.WaterSupervision.Companys;
using Sylavex.WaterSupervision.Contacters;
using Volo.Abp.MultiTenancy;
using Xunit;

namespace Sylavex.WaterSupervision;

public class CompanyContacterTests
{
    [Fact]
    public void Company_and_contact_take_their_cascade_code_after_construction()
    {
        var tenant = Guid.NewGuid();
        var companyId = Guid.NewGuid();
        var company = new Company(companyId, tenant, "GS-1", "Build Company", "Build Co", "施工",
            "TAX9", "Road 1", "010", "Bank", "6222", "");
        var contacter = new Contacter(Guid.NewGuid(), tenant, "LX-1", "Li Lei", "138", "010", "",
            "Site", "Engineer", "ID", "1101", "", true, "Build Co", null, companyId);

        // Both entities are used only through the interfaces, so the loop pins that each one
        // implements IMultiTenant and ICascadedId; a missing interface makes the cast throw.
        foreach (var entity in new object[] { company, contacter })
        {
            Assert.Equal(tenant, ((IMultiTenant)entity).TenantId);
            var cascaded = (ICascadedId)entity;
            Assert.Null(cascaded.CascadeId);
            cascaded.CascadeId = "001002";
            Assert.Equal("001002", cascaded.CascadeId);
        }
        Assert.Equal(companyId, company.Id);
        Assert.Equal(companyId, contacter.CompanyID);
    }
}
