/*
 * Tests the graph rules the codifiers depend on: prefixed names expanding through registered
 * namespaces, FindOrUpdateEntity matching entities by identified-by conditions, a later record
 * replacing a collection, and missing record members reading as null. Every test builds its own
 * KnowledgeGraphManager, so no graph state carries over between tests. OfType, Follow and Objects
 * walk the results.
 */
using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core.Exceptions;
using KnowledgeGraph.Core.FindEntity;
using KnowledgeGraph.Core.GraphCodify;
using KnowledgeGraph.Core.GraphManager;
using Xunit;

namespace FEAR.Tests
{
    public class GraphRuleTests
    {
        [Fact]
        public void PrefixedNamesExpandThroughTheirPrefixes()
        {
            var gm = new KnowledgeGraphManager();
            gm.AddNamespace("uco", new Uri("https://ontology.unifiedcyberontology.org/uco/"));
            // The namespace for uco-observable is itself written in prefix form, and the first
            // assert shows it expanding through uco, so prefixes can nest.
            gm.AddNamespace("uco-observable", new Uri("uco:observable"));
            var graph = gm.MaterializedGraph;

            Assert.Equal("https://ontology.unifiedcyberontology.org/uco/observable/File", graph.GetUriFromPrefixNotation("uco-observable:File").Value.AbsoluteUri);
            // rdf resolves without being added here, and a # right after the colon is absorbed, so
            // rdf:#type and rdf:type give the same URI.
            Assert.Equal("http://www.w3.org/1999/02/22-rdf-syntax-ns#type", graph.GetUriFromPrefixNotation("rdf:#type").Value.AbsoluteUri);
            Assert.Equal(graph.GetUriFromPrefixNotation("rdf:type").Value, graph.GetUriFromPrefixNotation("rdf:#type").Value);
            Assert.Contains("'nope'", Assert.Throws<UnknownPrefixException>(() => graph.GetUriFromPrefixNotation("nope:File")).Message);
        }

        [Fact]
        public void ClausesFindTheNodeByAllAnyAndType()
        {
            var gm = new KnowledgeGraphManager();
            gm.AddNamespace("ex", new Uri("http://example.org/"));
            var service = gm.GraphService;
            // Builds an ephemeral entity whose p1 has no datatype and whose p2 is xsd:string, tags
            // each property with a condition, and lets FindOrUpdateEntity merge it into a matching
            // node or add a new one.
            void Probe(string type, string p1, string p2, params IdentifiedByCondition[] conditions)
            {
                var entity = service.CreateEphemeralEntity("probe", type);
                service.AddProperty(entity, "ex:p1", "", p1);
                service.AddProperty(entity, "ex:p2", "xsd:string", p2);
                entity.IdentifiedBy(conditions[0], "ex:p1");
                entity.IdentifiedBy(conditions[1], "ex:p2");
                gm.FindOrUpdateEntity(entity);
            }

            // Creates the baseline node a with p1=1 and p2=a, which every later probe is matched
            // against.
            Probe("ex:A", "1", "a", IdentifiedByCondition.All, IdentifiedByCondition.All);
            Probe("ex:All", "1", "a", IdentifiedByCondition.AllPropertyEquivalence, IdentifiedByCondition.All);
            Probe("ex:A", "1", "a", IdentifiedByCondition.HasTypeAndAllConditions, IdentifiedByCondition.All);
            // OR on p1 (9 against 1, no match) with Any on p2 (a against a, a match) still
            // matches, so this probe merges into a and rewrites p1 to 9, as the last assert reads
            // back.
            Probe("ex:Any", "9", "a", IdentifiedByCondition.OR, IdentifiedByCondition.Any);
            Probe("ex:AnyMiss", "8", "b", IdentifiedByCondition.Any, IdentifiedByCondition.Any);
            // By now p1 is 9 and matches, but All on p2 fails (b against a), so a new node is
            // made.
            Probe("ex:AllMiss", "9", "b", IdentifiedByCondition.All, IdentifiedByCondition.Any);
            // The values match, but a's types do not include ex:HasType, so the type condition
            // fails and a separate node is made.
            Probe("ex:HasType", "9", "a", IdentifiedByCondition.HasTypeAndAllConditions, IdentifiedByCondition.All);

            var a = gm.OfType("ex:A").Single();
            Assert.Equal(new[] { a }, gm.OfType("ex:All"));
            Assert.Equal(new[] { a }, gm.OfType("ex:Any"));
            Assert.NotEqual(a, gm.OfType("ex:AnyMiss").Single());
            Assert.NotEqual(a, gm.OfType("ex:AllMiss").Single());
            Assert.NotEqual(a, gm.OfType("ex:HasType").Single());
            Assert.Equal("9", gm.Follow(a, "ex:p1").Value());
        }

        [Fact]
        public void ALaterRecordReplacesTheCollection()
        {
            // Both records describe PID 7. The first gives two connections and the second only
            // one.
            var gm = Graphs.Codify(
                "{'Type':'NetworkConnection','PID':7,'Connections':[{'Src':{'IPAddress':'10.0.0.5','Port':1}},{'Src':{'IPAddress':'10.0.0.5','Port':2}}]}",
                "{'Type':'NetworkConnection','PID':7,'Connections':[{'Src':{'IPAddress':'10.0.0.5','Port':3}}]}");

            var bag = gm.Follow(gm.OfType("uco-observable:ProcessFacet").Single(), "prov:wasDerivedFrom");
            Assert.Equal("3", gm.Follow(bag, "rdf:_1", "uco-core:hasFacet", "uco-observable:sourcePort").Value());
            // The bag keeps only the second record's single connection, port 3 at rdf:_1 with no
            // rdf:_2, so the earlier members were replaced, not merged.
            Assert.Empty(gm.Objects(bag, "rdf:_2"));
        }

        [Fact]
        public void AMissingMemberReadsNull()
        {
            // Port is a long because the JSON reader yields long integers.
            var record = new Dictionary<string, object?> { ["Src"] = new Dictionary<string, object?> { ["Port"] = 1L } };
            var context = new GraphCodifierContext(new KnowledgeGraphManager(), record);
            dynamic item = new NullingExpandoObject(record);

            // The Data indexer returns null for a key the record lacks instead of throwing.
            Assert.Null(context.Data["Dst"]);
            Assert.Equal(1L, item?.Src?.Port);
            Assert.Null(item?.Src?.IPAddress);
            // NullingExpandoObject answers null for an unknown member, so each ?. chain stops
            // there rather than raising a runtime binder error.
            Assert.Null(item?.Dst?.IPAddress);
        }
    }
}
