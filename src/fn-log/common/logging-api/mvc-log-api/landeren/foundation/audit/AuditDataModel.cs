/*
 * Holds one audit event's fields together with an attached IDataModelBase payload and three
 * predicate-name strings, and builds a compact string form of the event.
 */
using System;

namespace LandeRen.Foundation.Audit
{
    [Serializable]
    public class AuditDataModel : IAuditDataModel
    {
        public long createdOn {get;set;}
        public string customerId {get;set;}
        public string type {get;set;}
        public string appName {get;set;}
        public string category {get;set;}
        public string subject {get;set;}
        public string verb {get;set;}
        public string @object {get;set;}
        public IDataModelBase dataModel {get;set;}
        public string correlationPredicate {get;set;}
        public string auditPredicate {get;set;}
        public string internalAuditPredicate {get;set;}
        
        public override string ToString()
        {
            // Appends createdOn, customerId, type, appName, category, subject, object and
            // dataModel in that order with no separators, so 12, "c1" and "login" give
            // "12c1login"; null values add nothing.
            var strBuild = new System.Text.StringBuilder();
            strBuild.Append(createdOn);
            strBuild.Append(customerId);
            strBuild.Append(type);
            strBuild.Append(appName);
            strBuild.Append(category);
            strBuild.Append(subject);
            strBuild.Append(@object);
            strBuild.Append(dataModel);
            return strBuild.ToString();
        }
    }
}
