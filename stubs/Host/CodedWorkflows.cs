// Stand-in for the host's UiPath.CodedWorkflows library: the coded-workflow base, the activity that
// runs a coded workflow, its helpers and the service interfaces, with the members that the project
// calls. No project code asks for a feature, so the feature checker keeps none.
using System;
using System.Activities;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace UiPath.CodedWorkflows
{
    public abstract class CodedWorkflowBase
    {
        /// <summary>
        /// The host's services, handed on by <see cref="CodedWorkflowHelper.Initialize"/>.
        /// </summary>
        protected internal Interfaces.ICodedWorkflowServices services { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class WorkflowAttribute : Attribute
    {
    }

    public abstract class AsyncTaskCodedWorkflowActivity : Activity
    {
        protected internal abstract Task<Action<AsyncCodeActivityContext>> ExecuteAsync(AsyncCodeActivityContext context, CancellationToken cancellationToken);
    }

    public class CodedWorkflowsFeatureChecker
    {
        public CodedWorkflowsFeatureChecker(IEnumerable<string> features)
        {
        }
    }

    public static class CodedWorkflowHelper
    {
        public static void Initialize(CodedWorkflowBase codedWorkflow, CodedWorkflowsFeatureChecker featureChecker, AsyncCodeActivityContext context)
        {
            codedWorkflow.services = context.Services;
        }

        /// <summary>
        /// Runs before, then run, then after with the exception if there was one, and rethrows it.
        /// </summary>
        public static async Task RunWithExceptionHandlingAsync(Func<Task> before, Func<Task<IDictionary<string, object>>> run, Func<Exception, IDictionary<string, object>, Task> after)
        {
            IDictionary<string, object> outArgs;
            try
            {
                await before();
                outArgs = await run();
            }
            catch (Exception exception)
            {
                await after(exception, null);
                throw;
            }
            await after(null, outArgs);
        }
    }

    public static class CodedExecutionHelper
    {
        /// <summary>
        /// Runs the action on the calling thread.
        /// </summary>
        public static void Run(Action action, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            action();
        }
    }

    public interface IBeforeAfterRun
    {
        void Before(BeforeRunContext context);

        void After(AfterRunContext context);
    }

    public class BeforeRunContext
    {
        public string RelativeFilePath { get; set; }
    }

    public class AfterRunContext
    {
        public string RelativeFilePath { get; set; }

        public Exception Exception { get; set; }
    }

    public interface ICodedWorkflowsServiceContainer
    {
        T Resolve<T>();
    }
}

namespace UiPath.CodedWorkflows.DescriptorIntegration
{
    public interface IScreenDescriptor
    {
        IScreenDescriptorDefinition GetDefinition();
    }

    public interface IScreenDescriptorDefinition
    {
        string DisplayName { get; }
    }

    public interface IElementDescriptor
    {
        IElementDescriptorDefinition GetDefinition();
    }

    public interface IElementDescriptorDefinition
    {
        string DisplayName { get; }
    }
}

namespace UiPath.CodedWorkflows.Interfaces
{
    public interface ICodedWorkflowServices
    {
        IWorkflowInvocationService WorkflowInvocationService { get; }

        ICodedWorkflowsServiceContainer Container { get; }
    }

    public interface IWorkflowInvocationService
    {
        /// <summary>
        /// Runs the workflow that the library assembly maps to the file path.
        /// </summary>
        void RunWorkflow(string workflowFilePath, IDictionary<string, object> inputArguments, TimeSpan? timeout, bool isolated, string targetSession, string assemblyName);
    }

    public interface ILibraryAssemblyProvider
    {
        string GetLibraryAssemblyName(Assembly codeAssembly);
    }
}
