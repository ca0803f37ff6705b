/*
 * Entry workflow: it opens the login screen and then brings the sign-in button forward. The open
 * comes first so the app handle exists.
 */
using BrinoNex;
using UiPath.CodedWorkflows;
using UiPath.Core;
using UiPath.Core.Activities.Storage;
using UiPath.Excel;
using UiPath.Excel.Activities;
using BrinoNex.ObjectRepository;


namespace BrinoNex.Code
{
    public class OpenTelbetec : CodedWorkflow
    {
        [Workflow]
        public void Execute()
        {
            LoginScreen screen = new LoginScreen(uiAutomation);
            screen.OpenScreen();
            screen.BringSignInToForeground();
        }
    }
}
