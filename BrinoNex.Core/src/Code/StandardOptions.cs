/*
 * Bundles the default verify, click and target-app options. The constructor makes the target app
 * open maximized and incognito with UIA interaction, and BaseScreen later changes the interaction
 * mode to full hardware.
 */
using UiPath.CodedWorkflows;
using UiPath.UIAutomationNext.API.Contracts;
using UiPath.UIAutomationNext.API.Models;
using UiPath.UIAutomationNext.Enums;


namespace BrinoNex.Code
{
    public class StandardOptions
    {
        public VerifyOptions VerifyOptions{ get; set; } = new VerifyOptions();
        public ClickOptions ClickOptions{ get; set; } = new ClickOptions();
        public TargetAppOptions TargetAppOptions{ get; set; } = new TargetAppOptions();

        public StandardOptions()
        {
            TargetAppOptions.WindowResize = NWindowResize.Maximize;
            TargetAppOptions.InteractionMode = NInteractionMode.UIA;
            TargetAppOptions.IsIncognito = true;
        }
    }
}
