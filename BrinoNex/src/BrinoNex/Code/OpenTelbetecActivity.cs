/*
 * Sets up a workflow activity whose body comes from GetImplementation, after registering empty
 * namespace and assembly-reference lists and a compiled-expression root for it. Two dictionaries
 * map nodes to id-ref strings, and helper methods add an entry and return the node so they can
 * wrap an expression inline.
 */
using System;
using System.Activities;
using System.Activities.Expressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;

namespace BrinoNex.Code
{
    [Browsable(true)]
    [Category("BrinoNex.Code")]
    [DisplayName("OpenTelbetec")]
    [Description("UPTF000000B4eyI8SGVscExpbms+a19fQmFja2luZ0ZpZWxkIjpudWxsLCI8SW5pdGlhbFRvb2x0aXA+a19fQmFja2luZ0ZpZWxkIjpudWxsLCI8VG9vbHRpcD5rX19CYWNraW5nRmllbGQiOm51bGwsIjxWZXJzaW9uPmtfX0JhY2tpbmdGaWVsZCI6MX0=")]
    public partial class OpenTelbetecActivity : Activity
    {
        /// <summary>
        /// Looks up resources named "BrinoNex.Code.OpenTelbetecActivity" in this activity's own
        /// assembly.
        /// </summary>
        private ResourceManager _rm = new ResourceManager("BrinoNex.Code.OpenTelbetecActivity", typeof(OpenTelbetecActivity).Assembly);

        public OpenTelbetecActivity()
        {
            // Created first so InitFromConstructor can record entries.
            ConstructorIdRefDictionary = new Dictionary<object, string>();
            TextExpression.SetNamespacesForImplementation(this, new string[0]);
            TextExpression.SetReferencesForImplementation(this, new AssemblyReference[0]);
            // Only a delegate is assigned here, so the body is built when the runtime asks for it,
            // not during construction.
            Implementation = GetImplementation;
            CompiledExpressionInvoker.SetCompiledExpressionRootForImplementation(this, new CompiledExpressions.OpenTelbetecActivity_Expressions(this));
        }

        internal Dictionary<object, string> ConstructorIdRefDictionary { get; set; }

        /// <summary>
        /// Returns the node unchanged; adding a node already present makes Add throw.
        /// </summary>
        private object InitFromConstructor(object node, string idRef)
        {
            ConstructorIdRefDictionary.Add(node, idRef);
            return node;
        }

        internal Dictionary<object, string> IdRefDictionary { get; set; }

        /// <summary>
        /// Same pattern for IdRefDictionary; a repeated node makes Add throw.
        /// </summary>
        private object Init(object node, string idRef)
        {
            IdRefDictionary.Add(node, idRef);
            return node;
        }
    }
}
