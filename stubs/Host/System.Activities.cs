// Stand-in for the host's System.Activities library: the members that the project calls, and a
// workflow invoker that runs an activity the way the host's robot does. It compiles no
// expressions, so the expression setters keep nothing.
using System.Threading;
using UiPath.CodedWorkflows;
using UiPath.CodedWorkflows.Interfaces;

namespace System.Activities
{
    public abstract class Activity
    {
        public string DisplayName { get; set; }

        /// <summary>
        /// Builds the activity that does this activity's work.
        /// </summary>
        protected internal Func<Activity> Implementation { get; set; }
    }

    public sealed class AsyncCodeActivityContext
    {
        internal AsyncCodeActivityContext(ICodedWorkflowServices services)
        {
            Services = services;
        }

        /// <summary>
        /// The host's services, handed to the coded workflow when it is initialized.
        /// </summary>
        internal ICodedWorkflowServices Services { get; }
    }

    public static class WorkflowInvoker
    {
        /// <summary>
        /// Builds the activity's implementation down to the coded activity, awaits its work and
        /// calls the end callback it returns.
        /// </summary>
        public static void Invoke(Activity activity, ICodedWorkflowServices services)
        {
            while (activity is not AsyncTaskCodedWorkflowActivity)
            {
                activity = activity.Implementation();
            }
            var context = new AsyncCodeActivityContext(services);
            var end = ((AsyncTaskCodedWorkflowActivity)activity).ExecuteAsync(context, CancellationToken.None).GetAwaiter().GetResult();
            end(context);
        }
    }
}

namespace System.Activities.Expressions
{
    public static class TextExpression
    {
        public static void SetNamespacesForImplementation(object target, Collections.Generic.IList<string> namespaces)
        {
        }

        public static void SetReferencesForImplementation(object target, Collections.Generic.IList<AssemblyReference> references)
        {
        }
    }

    public class AssemblyReference
    {
    }

    public interface ICompiledExpressionRoot
    {
    }

    public static class CompiledExpressionInvoker
    {
        public static void SetCompiledExpressionRootForImplementation(object target, ICompiledExpressionRoot compiledExpressionRoot)
        {
        }
    }
}
