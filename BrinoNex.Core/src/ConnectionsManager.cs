/*
 * Holds no connections: its constructor accepts the service container and ignores it.
 */
using UiPath.CodedWorkflows;
using BrinoNex._Implementation;

namespace BrinoNex
{
    public class ConnectionsManager
    {
        public ConnectionsManager(global::UiPath.CodedWorkflows.ICodedWorkflowsServiceContainer resolver)
        {
        }
    }
}
