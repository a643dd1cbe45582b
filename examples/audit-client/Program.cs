/*
 * Builds two sample audit events, a search request and a count request, and writes each to the
 * console as indented JSON through Print. It then reads a search response from the file named by
 * the first argument and prints its totals, each item's predicates and its counts. Last, it prints
 * a batch of two log messages. The response step runs before the log batch, so with no argument,
 * args[0] throws after the three requests are printed and the log batch is never written.
 */
using LandeRen.Foundation.Audit;
using LandeRen.Foundation.Logging;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace LandeRen.Foundation.Examples
{
    /// <summary>
    /// Plays a service that calls the audit and log API: prints the bodies it would send
    /// and reads a search or count response from the file named by its first argument.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // One Unix-millisecond timestamp is shared by every event and log entry, so all of
            // them carry the same createdOn.
            var now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            var audit = new AuditRoot
            {
                events = new List<AuditModel>
                {
                    Event(now, "alice", "login", "session", "ip", "local"),
                    Event(now, "alice", "update", "profile", "field", "email")
                }
            };
            Print("Audit events", audit);

            Print("Search request", new AuditGetRequestRoot
            {
                MaxResults = 20,
                SelectAttributes = new ArrayList { "ip" },
                Filters = new Dictionary<string, List<string>> { ["subject"] = new List<string> { "alice" } },
                SortParams = new Dictionary<string, string> { ["createdOn"] = "desc" }
            });

            // Counts the status column over the values ok and failed, selects ip, and passes a
            // verb filter that the request copies alongside the counted column.
            Print("Count request", new AuditEventCountRequest("status", new List<string> { "ok", "failed" },
                new List<string> { "ip" }, new Dictionary<string, List<string>> { ["verb"] = new List<string> { "login" } }));

            // File.ReadAllText throws if the file is missing, and Json.NET maps the response's
            // wire names onto AuditGetResponse.
            var response = JsonConvert.DeserializeObject<AuditGetResponse>(File.ReadAllText(args[0]));
            Console.WriteLine($"Response: {response.FilteredRecords} filtered of {response.TotalRecords} records");
            foreach (var item in response.Results)
            {
                Console.WriteLine($"  {item.AuditID} {item.Subject}");
                // Each predicate prints as name=value, joined with commas.
                Console.WriteLine("    predicates: " + string.Join(", ", item.Predicates.Select(p => $"{p.Name}={p.Value}")));
                // Each count prints as name, value and tally, for example "status ok: 3".
                Console.WriteLine("    counts: " + string.Join(", ", item.Counts.Select(c => $"{c.PredicateName} {c.Value}: {c.Count}")));
            }

            // Add is called without assigning logs first, so this relies on the constructor
            // creating the list.
            var logs = new EventMessagesModel();
            logs.logs.Add(new EventMessageModel { createdOn = now, type = "INFO", appName = "portal", subject = "alice", message = "login ok" });
            logs.logs.Add(new EventMessageModel { createdOn = now, type = "ERROR", appName = "portal", subject = "alice", message = "profile update failed" });
            Print("Log messages", logs);
        }

        /// <summary>
        /// Fixes the customer, type, application and category for every sample event and gives each
        /// event exactly one predicate, built from name and value.
        /// </summary>
        private static AuditModel Event(long createdOn, string subject, string verb, string @object, string name, string value)
        {
            return new AuditModel
            {
                createdOn = createdOn, customerId = "c1", type = "USER", appName = "portal", category = "security",
                subject = subject, verb = verb, @object = @object,
                predicates = new List<IAuditPredicateModel> { new AuditPredicateModel { Name = name, Value = value } }
            };
        }

        /// <summary>
        /// Writes the title on its own line, then the body as indented JSON, so the console shows
        /// the shape each body has when serialized.
        /// </summary>
        private static void Print(string title, object body)
        {
            Console.WriteLine(title + ":");
            Console.WriteLine(JsonConvert.SerializeObject(body, Formatting.Indented));
        }
    }
}
