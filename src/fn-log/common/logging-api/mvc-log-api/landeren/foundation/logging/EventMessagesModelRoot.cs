/*
 * Serializable wrapper exposing EventMessageModel entries through a list that starts null.
 */
using System;
using System.Collections.Generic;

namespace LandeRen.Foundation.Logging
{
    [Serializable]
    public class EventMessagesModelRoot
    {
        public List<EventMessageModel> logs { get; set; }
    }
}
