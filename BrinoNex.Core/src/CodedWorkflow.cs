using UiPath.CodedWorkflows;

namespace BrinoNex
{
    /// <summary>
    /// Base of the project's coded workflows: hands on the services that the host gives the
    /// workflow when it initializes it.
    /// </summary>
    public class CodedWorkflow : global::UiPath.CodedWorkflows.CodedWorkflowBase
    {
        /// <summary>
        /// Opens the application screens and works their elements.
        /// </summary>
        protected global::UiPath.UIAutomationNext.API.Contracts.IUiAutomationAppService uiAutomation => services.Container.Resolve<global::UiPath.UIAutomationNext.API.Contracts.IUiAutomationAppService>();

        /// <summary>
        /// Starts the project's workflows by method name.
        /// </summary>
        protected global::BrinoNex.WorkflowRunnerService workflows => new global::BrinoNex.WorkflowRunnerService(services);

        /// <summary>
        /// The project's connections.
        /// </summary>
        protected global::BrinoNex.ConnectionsManager connections => new global::BrinoNex.ConnectionsManager(services.Container);
    }
}
