/*
 * Base for screen wrappers. The constructor fixes the target-app options, OpenScreen opens the app
 * from a screen descriptor and stores it in _app, and the element helpers look elements up by name
 * inside that app. OpenScreen must run first, because _app is null until then.
 */
using BrinoNex.ObjectRepository;
using UiPath.CodedWorkflows;
using UiPath.UIAutomationNext.API.Contracts;
using UiPath.UIAutomationNext.API.Models;
using UiPath.UIAutomationNext.Enums;
using BrinoNex._Implementation;
using UiPath.CodedWorkflows.DescriptorIntegration;

namespace BrinoNex.Code
{
    public abstract class BaseScreen
    {
        public IUiAutomationAppService _uiAutomation;
        public TargetAppOptions _targetAppOptions;
        public StandardOptions _standardOptions;
        public UiTargetApp _app;

        public BaseScreen(IUiAutomationAppService uiAutomation)
        {
            _standardOptions = new StandardOptions();
            // Replaces the UIA mode set by StandardOptions. _targetAppOptions points to this same
            // object, so Open gets full hardware along with maximize and incognito.
            _standardOptions.TargetAppOptions.InteractionMode = NInteractionMode.FullHardware;
            _uiAutomation = uiAutomation;
            _targetAppOptions = _standardOptions.TargetAppOptions;
        }

        public void OpenScreen(IScreenDescriptor screen)
        {
            _app = _uiAutomation.Open(screen, _targetAppOptions);
        }

        public void BringElementToForeground(string element)
        {
            _app.GetUiElement(GetRunTimeTarget(element)).BringToForeground();
        }

        public RuntimeTarget GetRunTimeTarget(string element)
        {
            return _app.GetRuntimeTarget(element, null);
        }
    }
}
