namespace LandeRen.Foundation.Audit
{
    /// <summary>
    /// This model is base audit
    /// </summary>
    public interface IAuditDataModel
    {
        /// <summary>
        /// Same core fields as IAuditModel, but paired with a data model instead of a predicate
        /// list.
        /// </summary>
        long createdOn {get;set;}
        string customerId {get;set;}
        string type {get;set;}
        string appName {get;set;}
        string category {get;set;}
        string subject {get;set;}
        string verb {get;set;}
        string @object {get;set;}

        /// <summary>
        /// This property represents correlation id present in audit event
        /// </summary>
        string correlationPredicate {get;set;}

        /// <summary>
        /// This property represents audit id present in audit event
        /// </summary>
        string auditPredicate {get;set;}
        
        /// <summary>
        /// This property represents internal audit id present in audit event
        /// </summary>
        string internalAuditPredicate {get;set;}
        
        IDataModelBase dataModel {get;set;}
    }
}
