/*
 * Plain data holder with two settable strings, Default and English, and no logic. The shown code
 * neither reads nor fills them.
 */
using System.Linq.Expressions;
using ZENMETRA.Common.Utils.Settings;
using ZENMETRA.Common.Utils.Extensions;
using ZENMETRA.Common.Types.Settings;
using ZENMETRA.Common.Utils.Diagnostics.Tracing;
using ZENMETRA.Services.Settings.Contracts.ServiceHost;

namespace ZENMETRA.Services.Settings.Contracts.Generators
{
    public class ResourceClass
    {
        public string Default { get; set; }
        public string English { get; set; }
    }
}
