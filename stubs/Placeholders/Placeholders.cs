// Stand-in for the host namespaces that the project's files import and never use: one empty type
// each, so the usings resolve. Kept out of the BrinoNex assembly's compilation, where
// UiPath.System would hide System inside namespace UiPath.

namespace UiPath.Core
{
    public static class Placeholder
    {
    }
}

namespace UiPath.Core.Activities.Storage
{
    public static class Placeholder
    {
    }
}

namespace UiPath.Excel
{
    public static class Placeholder
    {
    }
}

namespace UiPath.Excel.Activities
{
    public static class Placeholder
    {
    }
}

namespace UiPath.Excel.Activities.API
{
    public static class Placeholder
    {
    }
}

namespace UiPath.Excel.Activities.API.Models
{
    public static class Placeholder
    {
    }
}

namespace UiPath.UIAutomationNext.Activities
{
    public static class Placeholder
    {
    }
}

namespace UiPath.UIAutomationNext.Activities.API
{
    public static class Placeholder
    {
    }
}

namespace UiPath.UIAutomationNext.Activities.API.Models
{
    public static class Placeholder
    {
    }
}

namespace UiPath.UIAutomationNext.Activities.Properties
{
    public static class Placeholder
    {
    }
}

namespace UiPath.Platform.ResourceHandling
{
    public static class Placeholder
    {
    }
}

namespace UiPath.Mail.Activities.Api
{
    public static class Placeholder
    {
    }
}

namespace UiPath.System.Activities
{
    public static class Placeholder
    {
    }
}

namespace UiPath.CodedWorkflows.Utils
{
    public static class Placeholder
    {
    }
}
