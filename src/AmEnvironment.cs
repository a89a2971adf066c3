/*
 * One environment in a chain: its Id, name and EnvironmentType stage.
 */
using System;

namespace AutomationMachine.Data.Domain.Models.Environment {
    public class AmEnvironment {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public EnvironmentType Type { get; set; }
    }
}
