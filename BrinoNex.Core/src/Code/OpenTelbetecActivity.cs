/*
 * Exposes the OpenTelbetec coded workflow as an activity. The outer activity's implementation is a
 * child async activity. Each ExecuteAsync call creates a new workflow object and binds it to the
 * activity context. It then runs Execute on a pool task, between the optional Before and After
 * hooks. The workflow has no output arguments, so the result dictionary is empty and the
 * completion callback does nothing.
 */
using BrinoNex;
using System;
using System.Activities;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using UiPath.CodedWorkflows;
using UiPath.CodedWorkflows.Utils;
using UiPath.Core;
using UiPath.Core.Activities.Storage;
using UiPath.Excel;
using UiPath.Excel.Activities;
using UiPath.Excel.Activities.API.Models;
using UiPath.Excel.Activities.API;
using UiPath.UIAutomationNext.API.Contracts;
using UiPath.UIAutomationNext.API.Models;
using UiPath.UIAutomationNext.Activities;
using UiPath.UIAutomationNext.Activities.API;
using UiPath.UIAutomationNext.Activities.API.Models;
using UiPath.UIAutomationNext.Enums;
using UiPath.Platform.ResourceHandling;
using UiPath.Mail.Activities.Api;
using UiPath.System.Activities;
using Microsoft.CSharp.RuntimeBinder;
using System.Dynamic;
using Newtonsoft.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using UiPath.UIAutomationNext.Activities.Properties;
using ClickType = UiPath.UIAutomationNext.Enums.ClickType;
using MouseButton = UiPath.UIAutomationNext.Enums.MouseButton;
using DataTable = System.Data.DataTable;
using Uri = System.Uri;
using BrinoNex.Code;

namespace BrinoNex.Code
{
    [System.ComponentModel.Browsable(false)]
    public class OpenTelbetecActivity : System.Activities.Activity
    {
        public OpenTelbetecActivity()
        {
            Implementation = () => new OpenTelbetecActivityChild();
        }
    }

    internal class OpenTelbetecActivityChild: AsyncTaskCodedWorkflowActivity
    {
        public IDictionary<string, object> newResult { get;set;}

        public OpenTelbetecActivityChild()
        {
            this.DisplayName = "OpenTelbetec";
        }

        protected override async Task<Action<AsyncCodeActivityContext>> ExecuteAsync(AsyncCodeActivityContext context, CancellationToken cancellationToken)
        {
			// A fresh instance for each call, so no field state carries over from earlier runs.
			var codedWorkflow = new global::BrinoNex.Code.OpenTelbetec();
			// Binds the workflow to this context and turns on the AsyncEntrypoints feature. This
			// must happen before the body below runs.
			CodedWorkflowHelper.Initialize(codedWorkflow, new CodedWorkflowsFeatureChecker(new List<string>(){
                 "AsyncEntrypoints"
			}), context);

			await Task.Run(() => CodedWorkflowHelper.RunWithExceptionHandlingAsync(() =>
			{
                    // The hook runs only when the workflow implements IBeforeAfterRun. The path is
                    // the same one WorkflowRunnerService uses to invoke this workflow.
                    if (codedWorkflow is IBeforeAfterRun codedWorkflowWithBeforeAfter)
                    {
                        codedWorkflowWithBeforeAfter.Before(new BeforeRunContext() { RelativeFilePath = "Code\\OpenTelbetec.cs" });
                    }
                    return Task.CompletedTask;
			},
			() =>
			{
                    // newResult is assigned only after Execute returns, so it stays null if
                    // Execute throws.
                    CodedExecutionHelper.Run(() => { 
codedWorkflow.Execute();
newResult = new Dictionary<string, object>
{
};
 }, cancellationToken);
                    return Task.FromResult(newResult);
			},
			(exception, outArgs) =>
			{
                    // The same hook object receives the body's exception, so its cleanup can tell
                    // a failed run from a good one.
                    if (codedWorkflow is IBeforeAfterRun codedWorkflowWithBeforeAfter)
                    {
                        codedWorkflowWithBeforeAfter.After(new AfterRunContext() { RelativeFilePath = "Code\\OpenTelbetec.cs", Exception = exception });
                    }
                    return Task.CompletedTask;
			}), cancellationToken);return (endContext) => {};

        }

    }


}
