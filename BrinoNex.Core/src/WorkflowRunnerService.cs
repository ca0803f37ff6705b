using UiPath.CodedWorkflows;
using System.Collections.Generic;

namespace BrinoNex
{
    /// <summary>
    /// Wraps the workflow invocation service so callers can start the project's workflows by method
    /// name instead of by file path.
    /// </summary>
    public class WorkflowRunnerService
    {
        /// <summary>
        /// Provides access to the Coded Automations [APIs](https://docs.uipath.com/activities/lang-en/lates/cdw-api) for service automation, such as triggering different jobs or starting Orchestrator processes.
        /// </summary>
        private readonly global::UiPath.CodedWorkflows.Interfaces.ICodedWorkflowServices _services;

        public WorkflowRunnerService(global::UiPath.CodedWorkflows.Interfaces.ICodedWorkflowServices services)
        {
            _services = services;
        }

        /// <summary>
        /// Run "OpenTelbetec.xaml" with the specified input and output arguments.
        /// </summary>
        
        public void OpenTelbetec()
        {
            // Passes an empty argument dictionary because this workflow takes no arguments; the
            // default values leave the remaining invocation settings to the service.
            _services.WorkflowInvocationService.RunWorkflow("OpenTelbetec.xaml", new Dictionary<string, object>() { }, default, default, default, GetAssemblyName());
        }

        /// <summary>
        /// Run "OpenTelbetec.xaml" with the specified input and output arguments.
        /// </summary>
        /// <param name="isolated">Specifies if you want to open the invoked file in a separate process.</param>
        public void OpenTelbetec(bool isolated)
        {
            // Identical to the parameterless overload except that the caller decides whether the
            // invoked file runs in a separate process.
            _services.WorkflowInvocationService.RunWorkflow("OpenTelbetec.xaml", new Dictionary<string, object>() { }, default, isolated, default, GetAssemblyName());
        }

        /// <summary>
        /// Run "Code\OpenTelbetec.cs" with the specified input and output arguments.
        /// </summary>

        public void Code_OpenTelbetec()
        {
            // The path is relative to the project root and uses an escaped backslash, so it must
            // match the file's location under Code.
            _services.WorkflowInvocationService.RunWorkflow("Code\\OpenTelbetec.cs", new Dictionary<string, object>() { }, default, default, default, GetAssemblyName());
        }

        /// <summary>
        /// Run "Code\OpenTelbetec.cs" with the specified input and output arguments.
        /// </summary>
        /// <param name="isolated">Specifies if you want to open the invoked file in a separate process.</param>
        public void Code_OpenTelbetec(bool isolated)
        {
            _services.WorkflowInvocationService.RunWorkflow("Code\\OpenTelbetec.cs", new Dictionary<string, object>() { }, default, isolated, default, GetAssemblyName());
        }

        /// <summary>
        /// Resolves the library assembly name of this class's own assembly so the invoked file is
        /// looked up in the same project.
        /// </summary>
        private string GetAssemblyName()
        {
            return _services.Container.Resolve<global::UiPath.CodedWorkflows.Interfaces.ILibraryAssemblyProvider>().GetLibraryAssemblyName(GetType().Assembly);
        }
    }
}
