// Stand-in for the maker's ZENMETRA.Common library: the application id an assembly carries.
using System;

namespace ZENMETRA.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ZENMETRASecurityIdAttribute : Attribute
    {
        public ZENMETRASecurityIdAttribute(string securityId)
        {
            SecurityId = new Guid(securityId);
        }

        public Guid SecurityId { get; private set; }
    }
}
