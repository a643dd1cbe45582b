using System.Collections;

namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This interface represents a request of counting audit events by predicate values
    /// </summary>
    public interface IAuditCountRequestRoot : IAuditGetRequestRoot
    {
        /// <summary>
        /// Names of the predicates to count; AuditEventCountRequest always puts exactly one here.
        /// </summary>
        ArrayList CountColumns { get; set; }
    }
}
