using System;
using System.Collections.Generic;

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This model list of audit events 
    /// </summary>
    [Serializable]
    public class AuditRoot
    {
        /// <summary>
        /// Lower-case name is the serialized key; it stays null until assigned.
        /// </summary>
        public List<AuditModel> events { get; set; }
    }
}
