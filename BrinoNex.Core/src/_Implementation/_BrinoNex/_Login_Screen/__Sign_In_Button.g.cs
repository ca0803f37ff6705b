using UiPath.CodedWorkflows;

namespace BrinoNex._Implementation._BrinoNex._Login_Screen
{
    public class __Sign_In_Button : global::UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor
    {
        private readonly global::UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptor _screenDescriptor;
        private readonly global::UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor _parentElementDescriptor;
        private readonly ElementDescriptorDefinition _elementDescriptor;
        
        public UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptorDefinition GetDefinition()
        {
            return _elementDescriptor;
        }

        public __Sign_In_Button(UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptor screenDescriptor, UiPath.CodedWorkflows.DescriptorIntegration.IElementDescriptor? parentElementDescriptor)
        {
            _screenDescriptor = screenDescriptor;
            _parentElementDescriptor = parentElementDescriptor;
            _elementDescriptor = new ElementDescriptorDefinition()
            {
                Reference = "mKN_rdRwlkymIZoh3_71uw/wq0adbQ2WkCG1o-9RbYudA",
                DisplayName = "Sign In Button",
                Element = this,
                ParentElement = _parentElementDescriptor,
                Screen = screenDescriptor
            };
        }
    }
}
