using UiPath.CodedWorkflows;

namespace BrinoNex._Implementation
{
    /// <summary>
    /// Plain holder for an element descriptor's metadata; generated element classes set Element to
    /// themselves and Screen to their owning screen.
    /// </summary>
    internal class ElementDescriptorDefinition : global::UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptorDefinition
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

        /// <summary>
        /// Gets the parent element of the element descriptor.
        /// </summary>
        public UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor ParentElement { get; set; }
        /// <summary>
        /// Gets the element descriptor object that was used to build the descriptor.
        /// This is usually an `VisualElementDescriptor` object, but might be another type of element descriptor,
        /// for example `CUiElementDescriptor`, if the element descriptor was created in code.
        /// </summary>
        public UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor Element { get; set; }
    }
}
