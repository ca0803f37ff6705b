// Stand-in for the host's UiPath.UIAutomationNext library. The applications behind the screens are
// not on this machine, so it opens no window: it writes to standard output what it is asked, and
// finds elements among the screen descriptor's element descriptors.
using System;
using System.Linq;
using UiPath.CodedWorkflows.DescriptorIntegration;
using UiPath.UIAutomationNext.API.Models;
using UiPath.UIAutomationNext.Enums;

namespace UiPath.UIAutomationNext.API.Contracts
{
    public interface IUiAutomationAppService
    {
        UiTargetApp Open(IScreenDescriptor screen, TargetAppOptions options);
    }

    public class UiAutomationAppService : IUiAutomationAppService
    {
        public UiTargetApp Open(IScreenDescriptor screen, TargetAppOptions options)
        {
            Console.WriteLine($"Opened \"{screen.GetDefinition().DisplayName}\" (window resize: {options.WindowResize}, interaction mode: {options.InteractionMode}, incognito: {options.IsIncognito})");
            return new UiTargetApp(screen);
        }
    }
}

namespace UiPath.UIAutomationNext.API.Models
{
    public class TargetAppOptions
    {
        public NWindowResize WindowResize { get; set; }

        public NInteractionMode InteractionMode { get; set; }

        public bool IsIncognito { get; set; }
    }

    public class VerifyOptions
    {
    }

    public class ClickOptions
    {
    }

    public class GetRuntimeTargetOptions
    {
    }

    public class UiTargetApp
    {
        private readonly IScreenDescriptor _screen;

        internal UiTargetApp(IScreenDescriptor screen)
        {
            _screen = screen;
        }

        /// <summary>
        /// Finds the element of the screen with the display name.
        /// </summary>
        public RuntimeTarget GetRuntimeTarget(string name, GetRuntimeTargetOptions options)
        {
            var element = _screen.GetType().GetProperties()
                .Select(property => property.GetValue(_screen))
                .OfType<IElementDescriptor>()
                .FirstOrDefault(descriptor => descriptor.GetDefinition().DisplayName == name);
            if (element == null)
            {
                throw new ArgumentException($"\"{_screen.GetDefinition().DisplayName}\" has no element \"{name}\".", nameof(name));
            }
            return new RuntimeTarget(element);
        }

        public UiElement GetUiElement(RuntimeTarget target)
        {
            return new UiElement(target.Element);
        }
    }

    public class RuntimeTarget
    {
        internal RuntimeTarget(IElementDescriptor element)
        {
            Element = element;
        }

        internal IElementDescriptor Element { get; }
    }

    public class UiElement
    {
        private readonly IElementDescriptor _element;

        internal UiElement(IElementDescriptor element)
        {
            _element = element;
        }

        /// <summary>
        /// Only writes a line, unlike the library, where this brings the element's window to the
        /// front.
        /// </summary>
        public void BringToForeground()
        {
            Console.WriteLine($"Brought \"{_element.GetDefinition().DisplayName}\" to the foreground");
        }
    }
}

namespace UiPath.UIAutomationNext.Enums
{
    public enum NInteractionMode
    {
        UIA,
        FullHardware
    }

    public enum NWindowResize
    {
        None,
        Maximize
    }

    public enum ClickType
    {
    }

    public enum MouseButton
    {
    }
}
