namespace SelvoVan.AWPIConfiguration.AWPIBaseConfiguration
{
    /// <summary>
    /// A control that edits a configuration: loads it, and builds a configuration from what was edited.
    /// </summary>
    public interface IConfigurationControl
    {
        void SetControlFromConfiguration(AWPIBaseConfiguration awpiBaseConfiguration);
        AWPIBaseConfiguration GetConfigurationFromControl();
        void Validate();
        void SetAsNewObject();
        bool NewObject { get; }
    }
}
