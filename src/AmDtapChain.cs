/*
 * A chain is an Id, name and description plus its environments; NewAmDtapChain is the factory that
 * assigns a fresh Guid.
 */
using System;
using System.Collections.Generic;

namespace AutomationMachine.Data.Domain.Models.Environment {
    public class AmDtapChain {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Starts empty so callers can Add without a null check.
        /// </summary>
        public List<AmEnvironment> Environments { get; set; } = new();

        /// <summary>
        /// Plain construction would leave Id as Guid.Empty.
        /// </summary>
        public static AmDtapChain NewAmDtapChain() {
            return new AmDtapChain { Id = Guid.NewGuid() };
        }
    }
}
