/*
 * Checks both TenantDto conversions: from a chain, the Id, name and description copy over and
 * environments come out sorted by type then name; from a tenant, a new chain gets its own Id,
 * copies name and description, and drops the environments.
 */
using AM.Data.Dto;
using static AutomationMachine.Data.EnvironmentType;
using AutomationMachine.Data.Domain.Models.Environment;
using System;
using System.Linq;
using Xunit;

public class TenantDtoTests {
    [Fact]
    public void FromAmDtapChainOrdersByTypeThenName() {
        var chain = AmDtapChain.NewAmDtapChain();
        chain.Name = "Web";
        chain.Description = "Shop";
        foreach ( var (name, type) in new[] { ( "P", Production ), ( "T2", Test ), ( "D", Development ), ( "T1", Test ) } ) {
            chain.Environments.Add( new AmEnvironment { Id = Guid.NewGuid(), Name = name, Type = type } );
        }

        var tenant = TenantDto.FromAmDtapChain( chain );

        Assert.Equal( ( chain.Id, "Web", "Shop" ), ( tenant.Id, tenant.Name, tenant.Description ) );
        // Indices 2, 3, 1, 0 pick D, T1, T2, P: Development first, the two Test entries ordered by
        // name, Production last.
        Assert.Equal( new[] { 2, 3, 1, 0 }.Select( i => chain.Environments[i] ).Select( e => ( e.Id, e.Name, e.Type ) ),
            tenant.Environments.Select( e => ( e.Id, e.Name, e.Type ) ) );
    }

    [Fact]
    public void FromTenantMakesNewChainWithoutEnvironments() {
        var tenant = new TenantDto { Id = Guid.NewGuid(), Name = "Web", Description = "Shop",
            Environments = new[] { new EnvironmentDto() } };

        var chain = TenantDto.FromTenant( tenant );

        // The new Id must be neither the empty Guid nor the tenant's own Id.
        Assert.DoesNotContain( chain.Id, new[] { Guid.Empty, tenant.Id } );
        Assert.Equal( ( "Web", "Shop" ), ( chain.Name, chain.Description ) );
        Assert.Empty( chain.Environments );
    }
}
