extern alias Core;

using System.Activities;
using System.Activities.Expressions;
using System.Collections.Generic;

namespace BrinoNex.Code
{
    public partial class OpenTelbetecActivity
    {
        /// <summary>
        /// Builds the implementation: BrinoNex.Core's activity, registered in a new IdRefDictionary.
        /// </summary>
        private Activity GetImplementation()
        {
            IdRefDictionary = new Dictionary<object, string>();
            return (Activity)Init(new Core::BrinoNex.Code.OpenTelbetecActivity(), "OpenTelbetecActivity_1");
        }
    }

    namespace CompiledExpressions
    {
        /// <summary>
        /// Compiled-expression root of OpenTelbetecActivity; the workflow has no expressions.
        /// </summary>
        public class OpenTelbetecActivity_Expressions : ICompiledExpressionRoot
        {
            private readonly Activity _rootActivity;

            public OpenTelbetecActivity_Expressions(Activity rootActivity)
            {
                _rootActivity = rootActivity;
            }
        }
    }
}
