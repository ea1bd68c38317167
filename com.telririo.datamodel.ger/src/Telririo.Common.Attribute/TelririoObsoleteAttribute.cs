using System;

namespace Telririo.Common.Attribute
{
    /// <summary>
    /// Marks a member as a candidate for removal; the reason tells why.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class TelririoObsoleteAttribute : System.Attribute
    {
        public TelririoObsoleteAttribute(string reason)
        {
        }
    }
}
