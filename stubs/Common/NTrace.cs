// Stand-in for the maker's ZENMETRA.Common.Utils library: tracing through System.Diagnostics.Trace.
using System;
using System.Diagnostics;
using ZENMETRA.Common.Types.Patterns;

namespace ZENMETRA.Common.Utils.Diagnostics.Tracing
{
    public class NTrace : NSingleton<NTrace>
    {
        public void Error(Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }

        public void Error(string message)
        {
            Trace.TraceError(message);
        }

        public void Info(string message)
        {
            Trace.TraceInformation(message);
        }
    }
}
