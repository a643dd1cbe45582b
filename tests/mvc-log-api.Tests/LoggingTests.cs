/*
 * One xUnit test that serializes a two-entry log batch. It checks that each entry is written under
 * EventMessageModel's public field names in declaration order, with @object written as "object".
 * It then reads the JSON back as EventMessagesModelRoot and checks that re-wrapping its logs
 * reproduces the same string.
 */
using LandeRen.Foundation.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using Xunit;

namespace LandeRen.Foundation.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void LogBatchSerializesUnderFieldNamesAndReadsBack()
        {
            var batch = new EventMessagesModel();
            batch.logs.Add(new EventMessageModel { createdOn = 1, type = "INFO", subject = "alice", message = "started", logId = "l1" });
            batch.logs.Add(new EventMessageModel { createdOn = 2, type = "ERROR", @object = "job", tenantId = "c1", auditId = "a1" });

            var json = JsonConvert.SerializeObject(batch);
            var logs = (JArray)JObject.Parse(json)["logs"];

            Assert.Equal(2, logs.Count);
            // The first entry sets only some fields, yet every field name appears, so unset fields
            // are written as well.
            Assert.Equal(typeof(EventMessageModel).GetFields().Select(f => f.Name),
                ((JObject)logs[0]).Properties().Select(p => p.Name));
            Assert.Equal("job", (string)logs[1]["object"]);

            var read = JsonConvert.DeserializeObject<EventMessagesModelRoot>(json);
            Assert.Equal(json, JsonConvert.SerializeObject(new EventMessagesModel { logs = read.logs }));
        }
    }
}
