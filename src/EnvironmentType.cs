/*
 * Stages take implicit values 0 to 3, so Development sorts first.
 */
namespace AutomationMachine.Data {
    public enum EnvironmentType {
        Development,
        Test,
        Acceptance,
        Production
    }
}
