/*
 * Converts tenant data both ways between AmDtapChain domain objects and flat transfer objects.
 * Reading a chain maps each environment through EnvironmentDto and sorts them; writing creates a
 * fresh chain.
 */
using AutomationMachine.Data.Domain.Models.Environment;
using System;
using System.Linq;

namespace AM.Data.Dto {
    public class TenantDto {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public EnvironmentDto[] Environments { get; set; }
        public string Description { get; set; }

        public static TenantDto FromAmDtapChain( AmDtapChain dtapChain ) {
            return new TenantDto {
                Id = dtapChain.Id,
                Name = dtapChain.Name,
                Description = dtapChain.Description,
                Environments = dtapChain.Environments
                    .Select( EnvironmentDto.FromAmEnvironment )
                    .OrderBy( e => e.Type )
                    .ThenBy( e => e.Name )
                    .ToArray()
            };
        }

        public static AmDtapChain FromTenant( TenantDto tenant ) {
            // Only name and description are copied; the DTO's Id and Environments are ignored.
            var dtapChain = AmDtapChain.NewAmDtapChain();
            dtapChain.Name = tenant.Name;
            dtapChain.Description = tenant.Description;
            return dtapChain;
        }
    }
}
