/*
 * xUnit tests that fix the JSON wire format of the audit types by comparing against exact
 * serialized strings. They cover the events body, the search request, and the count request, whose
 * constructor replaces the counted column's filter and copies the caller's dictionary. They also
 * check that the count request refuses the match column and search map, and that a response is
 * read under its wire names. The remaining tests cover predicate value equality and the text
 * summary of AuditDataModel.
 */
using LandeRen.Foundation.Audit;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace LandeRen.Foundation.Tests
{
    public class AuditTests
    {
        /// <summary>
        /// Minimal IDataModelBase whose ToString returns a marker, so the summary test can see
        /// exactly where the nested model's text is appended.
        /// </summary>
        private class Note : IDataModelBase
        {
            public bool IsDirty() => false;
            public void Initialize() { }
            public override string ToString() => "|note";
        }

        [Fact]
        public void AuditRootSerializesAsEventsBody()
        {
            var root = new AuditRoot
            {
                events = new List<AuditModel>
                {
                    new AuditModel
                    {
                        createdOn = 1700000000000, customerId = "c1", type = "USER", appName = "portal",
                        category = "security", subject = "alice", verb = "login", @object = "session",
                        predicates = new List<IAuditPredicateModel> { new AuditPredicateModel { Name = "ip", Value = "local" } }
                    }
                }
            };

            // Properties appear in declaration order, @object is written as "object", and
            // predicate fields are written lowercase as name and value.
            Assert.Equal(
                "{\"events\":[{\"createdOn\":1700000000000,\"customerId\":\"c1\",\"type\":\"USER\",\"appName\":\"portal\"," +
                "\"category\":\"security\",\"subject\":\"alice\",\"verb\":\"login\",\"object\":\"session\"," +
                "\"predicates\":[{\"name\":\"ip\",\"value\":\"local\"}]}]}",
                JsonConvert.SerializeObject(root));
        }

        [Fact]
        public void SearchRequestSerializesUnderWireNames()
        {
#pragma warning disable CS0612 // SearchParamsMap is obsolete but still on the wire
            // SearchParamsMap is set here, so the obsolete warning is silenced around this block
            // only.
            var request = new AuditGetRequestRoot
            {
                Offset = 10, MaxResults = 5, SelectAttributes = new ArrayList { "ip" }, DuplicatedOn = "subject",
                SearchParamsMap = new Dictionary<string, string> { ["verb"] = "login" },
                Filters = new Dictionary<string, List<string>> { ["ip"] = new List<string> { "a", "b" } },
                SortParams = new Dictionary<string, string> { ["createdOn"] = "desc" }
            };
#pragma warning restore CS0612

            // The C# names map to different wire names: SelectAttributes to selects, DuplicatedOn
            // to matchColumn, and SortParams to sorts.
            Assert.Equal(
                "{\"offset\":10,\"maxResults\":5,\"selects\":[\"ip\"],\"matchColumn\":\"subject\"," +
                "\"searchParamsMap\":{\"verb\":\"login\"},\"filters\":{\"ip\":[\"a\",\"b\"]},\"sorts\":{\"createdOn\":\"desc\"}}",
                JsonConvert.SerializeObject(request));
        }

        [Fact]
        public void CountRequestReplacesCountedFilterAndCopiesTheOthers()
        {
            // Holds a stale entry for the counted column next to an unrelated verb filter, to show
            // which entry is replaced and which is kept.
            var searchFilters = new Dictionary<string, List<string>>
            {
                ["status"] = new List<string> { "old" },
                ["verb"] = new List<string> { "login" }
            };

            var request = new AuditEventCountRequest("status", new List<string> { "ok", "failed" },
                new List<string> { "ip", "host" }, searchFilters);

            // Offset and maxResults default to 0, countColumns holds only the counted column, and
            // DuplicatedOn and SearchParamsMap are written under their C# names as null. In
            // filters, status becomes ok and failed while verb is carried over unchanged.
            Assert.Equal(
                "{\"offset\":0,\"maxResults\":0,\"selects\":[\"ip\",\"host\"],\"countColumns\":[\"status\"]," +
                "\"DuplicatedOn\":null,\"SearchParamsMap\":null," +
                "\"filters\":{\"status\":[\"ok\",\"failed\"],\"verb\":[\"login\"]},\"sorts\":null}",
                JsonConvert.SerializeObject(request));
            // The caller's dictionary still holds "old", so the constructor builds its own filters
            // rather than editing the one passed in.
            Assert.Equal(new List<string> { "old" }, searchFilters["status"]);
        }

        [Fact]
        public void CountRequestAcceptsNullFiltersAndNoExtraPredicates()
        {
            // With the three-argument form and null filters, selects stays null and filters holds
            // only the counted column.
            var request = new AuditEventCountRequest("status", new List<string> { "ok" }, null);

            Assert.Null(request.SelectAttributes);
            Assert.Equal(new ArrayList { "status" }, request.CountColumns);
            Assert.Equal(new[] { "status" }, request.Filters.Keys);
            Assert.Equal(new List<string> { "ok" }, request.Filters["status"]);
        }

        [Fact]
        public void CountRequestRefusesMatchColumnAndSearchParamsMap()
        {
            var request = new AuditEventCountRequest("status", new List<string> { "ok" }, null);

            // Both setters throw NotSupportedException, because a count request cannot carry a
            // match column or a search map.
            Assert.Throws<NotSupportedException>(() => request.DuplicatedOn = "subject");
#pragma warning disable CS0618
            // This property raises the obsolete-with-message warning, so CS0618 is suppressed here
            // rather than CS0612.
            Assert.Throws<NotSupportedException>(() => request.SearchParamsMap = new Dictionary<string, string>());
#pragma warning restore CS0618
        }

        [Fact]
        public void ResponseReadsItemsPredicatesAndCounts()
        {
            // Several wire names differ from the properties: id maps to AuditID, customerId to
            // TenantID, type to AuditType, and applicationName to ApplicationName. In counts,
            // PredicateName is capitalized while value and count are lowercase.
            var json = "{\"filteredRecords\":1,\"totalRecords\":7,\"results\":[{\"id\":\"a1\",\"createdOn\":\"2026-12-01\"," +
                "\"customerId\":\"c1\",\"type\":\"USER\",\"applicationName\":\"portal\",\"category\":\"security\"," +
                "\"subject\":\"alice\",\"verb\":\"login\",\"object\":\"session\",\"annotation\":\"note\"," +
                "\"predicates\":[{\"name\":\"ip\",\"value\":\"local\"}]," +
                "\"counts\":[{\"PredicateName\":\"status\",\"value\":\"ok\",\"count\":3}]}]}";

            var response = JsonConvert.DeserializeObject<AuditGetResponse>(json);

            Assert.Equal(1, response.FilteredRecords);
            Assert.Equal(7, response.TotalRecords);
            var item = Assert.Single(response.Results);
            // Compares all ten scalar fields in one array, in matching order; CreatedOn is read
            // back as a string.
            Assert.Equal(
                new[] { "a1", "2026-12-01", "c1", "USER", "portal", "security", "alice", "login", "session", "note" },
                new[] { item.AuditID, item.CreatedOn, item.TenantID, item.AuditType, item.ApplicationName,
                    item.Category, item.Subject, item.Verb, item.Object, item.Annotation });
            // This comparison works because AuditPredicateModel compares by value rather than by
            // reference.
            Assert.Equal(new AuditPredicateModel { Name = "ip", Value = "local" }, Assert.Single(item.Predicates));
            var count = Assert.Single(item.Counts);
            Assert.Equal(("status", "ok", 3), (count.PredicateName, count.Value, count.Count));
        }

        [Fact]
        public void PredicatesAreEqualOnlyWithSameNameAndValue()
        {
            var predicate = new AuditPredicateModel { Name = "ip", Value = "local" };

            Assert.True(predicate.Equals(new AuditPredicateModel { Name = "ip", Value = "local" }));
            Assert.False(predicate.Equals(new AuditPredicateModel { Name = "ip", Value = "remote" }));
            // Equals returns false, rather than throwing, for null and for an object of another
            // type.
            Assert.False(predicate.Equals(null));
            Assert.False(predicate.Equals("ip"));
        }

        [Fact]
        public void DataModelSummaryEndsWithCallersModel()
        {
            var model = new AuditDataModel
            {
                createdOn = 1, customerId = "c1", type = "USER", appName = "portal", category = "security",
                subject = "alice", verb = "login", @object = "session", dataModel = new Note()
            };

            // The summary joins createdOn, customerId, type, appName, category, subject and object
            // with no separators and leaves out verb. The nested model's ToString comes last, so
            // "1"+"c1"+…+"session"+"|note" gives this string.
            Assert.Equal("1c1USERportalsecurityalicesession|note", model.ToString());
        }
    }
}
