using UiPath.CodedWorkflows;

namespace BrinoNex._Implementation
{
    /// <summary>
    /// Plain holder for a screen descriptor's parent screen, reference and display name, filled in
    /// by the generated screen classes.
    /// </summary>
    internal class ScreenDescriptorDefinition : global::UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptorDefinition
    {
        /// <summary>
        /// Gets the parent screen of the descriptor.
        /// </summary>
        public UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptor Screen { get; set; }

        /// <summary>
        /// Gets the internal reference of the descriptor.
        /// </summary>
        public string Reference { get; set; }
        /// <summary>
        /// Gets the display name of the descriptor.
        /// </summary>
        public string DisplayName { get; set; }
    }
}
