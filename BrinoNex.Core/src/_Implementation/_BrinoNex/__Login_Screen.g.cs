using UiPath.CodedWorkflows;
using BrinoNex._Implementation;
using BrinoNex._Implementation._BrinoNex._Login_Screen;
// </auto-generated>

namespace BrinoNex._Implementation._BrinoNex
{
    public class __Login_Screen : global::UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptor
    {
        private readonly ScreenDescriptorDefinition _screenDescriptor;

        public UiPath.CodedWorkflows.DescriptorIntegration.IScreenDescriptorDefinition GetDefinition()
        {
            return _screenDescriptor;
        }
        
        public __Login_Screen()
        {
            _screenDescriptor = new ScreenDescriptorDefinition()
            {
                Reference = "mKN_rdRwlkymIZoh3_71uw/0bEwfGyjc0SVC4V7xIAb5A",
                DisplayName = "Login Screen",
                Screen = this,
            };

            Next_Button = new __Next_Button(this, null);
            Sign_In_Button = new __Sign_In_Button(this, null);
        }
        public __Next_Button Next_Button { get; private set; } 
        public __Sign_In_Button Sign_In_Button { get; private set; } 
    }
}
