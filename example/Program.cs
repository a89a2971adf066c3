/*
 * Builds a four-environment chain in mixed order, converts it to a tenant DTO, prints the tenant
 * and its environments, then converts back and prints the resulting chain's header.
 */
using AM.Data.Dto;
using static AutomationMachine.Data.EnvironmentType;
using AutomationMachine.Data.Domain.Models.Environment;
using System;

public static class Program {
    public static void Main() {
        var chain = AmDtapChain.NewAmDtapChain();
        chain.Name = "Shop";
        chain.Description = "Web shop";
        // Types and names are deliberately out of order, with two Test entries, so the printed
        // list shows the DTO's ordering; these environments keep Id as Guid.Empty.
        foreach ( var (name, type) in new[] { ( "Prod", Production ), ( "Test B", Test ), ( "Dev", Development ), ( "Test A", Test ) } ) {
            chain.Environments.Add( new AmEnvironment { Name = name, Type = type } );
        }

        var tenant = TenantDto.FromAmDtapChain( chain );
        Console.WriteLine( $"{tenant.Id} {tenant.Name}: {tenant.Description}" );
        foreach ( var environment in tenant.Environments ) {
            Console.WriteLine( $"  {environment.Type} {environment.Name}" );
        }

        // The tests expect the result to carry a fresh Id and no environments.
        var back = TenantDto.FromTenant( tenant );
        Console.WriteLine( $"Back: {back.Id} {back.Name}: {back.Description}" );
    }
}
