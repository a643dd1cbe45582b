/*
 * Log event messages with public fields. EventMessagesModel wraps a list of EventMessageModel
 * entries, and that list is created empty so entries can be added at once.
 */
using System;
using System.Collections.Generic;

namespace LandeRen.Foundation.Logging
{
    public class EventMessagesModel
    {
        /// <summary>
        /// Initialized here so that a new instance does not start with a null list.
        /// </summary>
        public List<EventMessageModel> logs = new List<EventMessageModel>();
    }
    public class EventMessageModel
    {
        public long createdOn;
        public string type;
        public string subject;
        public string verb;
        public string @object;
        public string tenantId;
        public string appName;
        public string appCategory;
        public string appSubcategory;
        public string message;
        public string auditId;
        public string auditIntId;

        public string logId;
        /// <summary>
        /// Obsolete fields still exist and serialize. The attribute only makes the compiler warn at
        /// places that use them.
        /// </summary>
        [Obsolete]
        public string requestId;
        [Obsolete]
        public string serviceID;
        [Obsolete]
        public string remoteClientIPaddr;
        [Obsolete]
        public string clientLogTime;
        [Obsolete]
        public string statusPredicate;
        [Obsolete]
        public string eventOriginPredicate;
        [Obsolete]
        public string descriptionPredicate;
        [Obsolete]
        public string exceptionPredicate;
        [Obsolete]
        public string className;
        [Obsolete]
        public string line;
        [Obsolete]
        public string thread;
    }
}
