/*
 * Copies an environment's id, name and type into a flat transfer object. TenantDto calls
 * FromAmEnvironment to build its sorted environment list.
 */
using AutomationMachine.Data;
using AutomationMachine.Data.Domain.Models.Environment;
using System;

namespace AM.Data.Dto {
    public class EnvironmentDto {
        public Guid Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// TenantDto orders environments by this value first.
        /// </summary>
        public EnvironmentType Type { get; set; }

        public static EnvironmentDto FromAmEnvironment( AmEnvironment environment ) {
            return new EnvironmentDto {
                Id = environment.Id,
                Name = environment.Name,
                Type = environment.Type
            };
        }
    }
}
