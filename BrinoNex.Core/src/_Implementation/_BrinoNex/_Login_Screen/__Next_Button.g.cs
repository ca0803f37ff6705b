using UiPath.CodedWorkflows;

namespace BrinoNex._Implementation._BrinoNex._Login_Screen
{
    public class __Next_Button : global::UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor
    {
        private readonly global::UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptor _screenDescriptor;
        private readonly global::UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor _parentElementDescriptor;
        private readonly ElementDescriptorDefinition _elementDescriptor;
        
        public UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptorDefinition GetDefinition()
        {
            return _elementDescriptor;
        }

        public __Next_Button(UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptor screenDescriptor, UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor? parentElementDescriptor)
        {
            _screenDescriptor = screenDescriptor;
            _parentElementDescriptor = parentElementDescriptor;
            _elementDescriptor = new ElementDescriptorDefinition()
            {
                Reference = "mKN_rdRwlkymIZoh3_71uw/05ZrQXHFqU26CYNYsYEDyQ",
                DisplayName = "Next Button",
                Element = this,
                ParentElement = _parentElementDescriptor,
                Screen = screenDescriptor
            };
        }
    }
}
