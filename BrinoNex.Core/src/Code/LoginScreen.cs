/*
 * Ties BaseScreen to the repository's Login Screen descriptor and offers a call that brings its
 * sign-in button forward.
 */
using BrinoNex.ObjectRepository;
using UiPath.CodedWorkflows;
using UiPath.UIAutomationNext.API.Contracts;
using UiPath.UIAutomationNext.API.Models;

namespace BrinoNex.Code
{
    public class LoginScreen : BaseScreen
    {
        public BrinoNex._Implementation._BrinoNex.__Login_Screen _screen;

        public LoginScreen(IUiAutomationAppService uiAutomation) : base(uiAutomation)
        {
            _screen = ObjectRepository.Descriptors.BrinoNex.Login_Screen;
        }

        public void OpenScreen()
        {
            OpenScreen(_screen);
        }

        public void BringSignInToForeground()
        {
            // This string equals the DisplayName given to the login screen's sign-in descriptor.
            BringElementToForeground("Sign In Button");
        }
    }
}
