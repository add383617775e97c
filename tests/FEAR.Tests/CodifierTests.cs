/*
 * Codifies small JSON records, written with single quotes, into a fresh graph per test and walks
 * the result by prefixed predicates. Most cases check identity: records that share a PID, path,
 * account or local address must land on one node. A later record must replace literals and bags
 * rather than add to them, and bag members must keep record order.
 */
using VDS.RDF;
using Xunit;

namespace FEAR.Tests
{
    /// <summary>
    /// Each graph codifier, reached through the program's dispatch of a record's Type.
    /// </summary>
    public class CodifierTests
    {
        /// <summary>
        /// The +02:00 offset makes the stored start time come out in UTC, and PPID and UserPath
        /// give the process a parent and an executable to link to.
        /// </summary>
        private const string Process = "{'Type':'Process','PID':4120,'PPID':612,'UserPath':'C:/svchost.exe','CreateTime':'2024-05-01T12:00:02+02:00'}";

        [Fact]
        public void ProcessLinksItsFacetParentAndExecutable()
        {
            var gm = Graphs.Codify(Process);

            // The parent made from PPID is a Process too, so the record's own process is the one
            // that has a parent.
            var process = gm.OfType("uco-observable:Process").Single(p => gm.Objects(p, "uco-observable:parent").Any());
            var startTime = (ILiteralNode)gm.Follow(process, "uco-observable:startTime");
            // 12:00:02 at +02:00 is 10:00:02 UTC.
            Assert.Equal("2024-05-01T10:00:02Z", startTime.Value);
            // DataType is a Uri, so it is compared as a node against the expected datatype.
            Assert.Equal(gm.Uri("xsd:DateTime"), gm.MaterializedGraph.Graph.CreateUriNode(startTime.DataType));
            Assert.Equal("4120", gm.Follow(process, "uco-core:hasFacet", "uco-observable:pid").Value());
            Assert.Equal("612", gm.Follow(process, "uco-observable:parent", "uco-core:hasFacet", "uco-observable:pid").Value());
            Assert.Equal("C:/svchost.exe", gm.Follow(process, "prov:wasDerivedFrom", "uco-core:hasFacet", "uco-observable:filePath").Value());
        }

        [Fact]
        public void ServiceWithTheSamePidIsTheProcess()
        {
            // Same PID as Process, so the service must match that node, keep its start time and
            // add its own type. The equal ImagePath and UserPath must give a single File.
            var gm = Graphs.Codify(Process, "{'Type':'Service','PID':4120,'ServiceName':'Dnscache','ImagePath':'C:/svchost.exe','StartType':'Automatic','State':'Running'}");

            var service = gm.OfType("uco-observable:WindowsService").Single();
            Assert.Contains(gm.Uri("uco-observable:Process"), gm.Objects(service, "rdf:type"));
            Assert.Equal("2024-05-01T10:00:02Z", gm.Follow(service, "uco-observable:startTime").Value());
            Assert.Equal("Automatic", gm.Follow(service, "uco-observable:startType").Value());
            Assert.Equal("Running", gm.Follow(service, "uco-observable:serviceStatus").Value());
            Assert.Single(gm.OfType("uco-observable:File"));
        }

        [Fact]
        public void NetworkConnectionsShareALocalAddressInOneBag()
        {
            var gm = Graphs.Codify("{'Type':'NetworkConnection','PID':7,'Connections':[" +
                "{'Src':{'IPAddress':'10.0.0.5','Port':1},'Dst':{'IPAddress':'1.1.1.1','Port':443}}," +
                "{'Src':{'IPAddress':'10.0.0.5','Port':2},'Dst':{'IPAddress':'8.8.8.8','Port':53}}," +
                "{'Src':{'IPAddress':'10.0.0.5','Port':1},'Dst':{'IPAddress':'9.9.9.9','Port':80}}]}");

            var facet = gm.OfType("uco-observable:ProcessFacet").Single();
            var bag = gm.Follow(facet, "prov:wasDerivedFrom");
            var ports = new[] { "rdf:_1", "rdf:_2", "rdf:_3" }.Select(member =>
                gm.Follow(bag, member, "uco-core:hasFacet", "uco-observable:destinationPort").Value());
            Assert.Equal(new[] { "443", "53", "80" }, ports);
            Assert.Equal(4, gm.OfType("uco-observable:IPAddress").Count);
            Assert.Equal(3, gm.OfType("uco-observable:NetworkConnection").Count);
        }

        [Fact]
        public void ProcessModulesBagHoldsOneFilePerPath()
        {
            // a.dll twice gives one File, reached by members 1 and 3 of the bag.
            var gm = Graphs.Codify("{'Type':'ProcessModules','PID':7,'Modules':['a.dll','b.dll','a.dll']}");

            var bag = gm.Follow(gm.OfType("uco-observable:Process").Single(), "prov:wasDerivedFrom");
            Assert.Equal(2, gm.OfType("uco-observable:File").Count);
            Assert.Equal(gm.Follow(bag, "rdf:_1"), gm.Follow(bag, "rdf:_3"));
            Assert.Equal("b.dll", gm.Follow(bag, "rdf:_2", "uco-core:hasFacet", "uco-observable:filePath").Value());
        }

        [Fact]
        public void ProcessViewLinksItsParentFromTheFacetAndMatchesTheStoredProcesses()
        {
            // The first view's PID 612 is the parent built from Process's PPID, and its PPID 4
            // adds a third process. The second view's PID 4120 matches Process. Only the first
            // view has a FullName, so only its facet has a binary.
            var gm = Graphs.Codify(Process, "{'Type':'MemProcFS+ProcessView','Name':'a.exe','FullName':'C:/a.exe','PID':612,'PPID':4}",
                "{'Type':'MemProcFS+ProcessView','Name':'svchost.exe','PID':4120,'PPID':612}");

            Assert.Equal(3, gm.OfType("uco-observable:Process").Count);
            var facet = gm.OfType("uco-observable:ProcessFacet").Single(f => gm.Objects(f, "uco-observable:binary").Any());
            Assert.Equal("C:/a.exe", gm.Follow(facet, "uco-observable:binary").Value());
            var pid = (ILiteralNode)gm.Follow(facet, "uco-observable:pid");
            Assert.Equal(gm.Uri("xsd:integer"), gm.MaterializedGraph.Graph.CreateUriNode(pid.DataType));
            Assert.Equal("4", gm.Follow(facet, "uco-observable:parent", "uco-core:hasFacet", "uco-observable:pid").Value());
        }

        [Fact]
        public void FileSystemFileUpdateReplacesItsSize()
        {
            // One string holds a two-record array; the second Size must replace the first, not sit
            // beside it.
            var gm = Graphs.Codify("[{'Type':'FileSystemFile','Path':'C:/a','Size':1},{'Type':'FileSystemFile','Path':'C:/a','Size':2}]");

            var file = gm.OfType("uco-observable:File").Single();
            Assert.Equal("2", gm.Objects(gm.Follow(file, "uco-core:hasFacet"), "uco-observable:sizeInBytes").Single().Value());
        }

        [Fact]
        public void PrefetchSharesFilesOfTheSameTypeAndPath()
        {
            // The prefetch's DLL path matches the module File, so only n.dll and a.exe exist. The
            // third record updates the count and, having no DLLs, replaces the bag with one
            // holding nothing but its type triple.
            var gm = Graphs.Codify("{'Type':'ProcessModules','PID':7,'Modules':['C:/n.dll']}",
                "{'Type':'WindowsPrefetch','Name':'A.EXE','SID':'S-1','Path':'C:/a.exe','ExecutionCount':3,'LoadedDlls':['C:/n.dll']}",
                "{'Type':'WindowsPrefetch','Name':'A.EXE','SID':'S-1','Path':'C:/a.exe','ExecutionCount':4,'LoadedDlls':[]}");

            var prefetch = gm.OfType("uco-observable:Application").Single();
            Assert.Equal("4", gm.Follow(prefetch, "uco-action:actionCount").Value());
            Assert.Equal(2, gm.OfType("uco-observable:File").Count);
            var bag = gm.Objects(prefetch, "prov:wasDerivedFrom").Single(o => o is IBlankNode);
            Assert.Equal(new[] { gm.Uri("rdf:Bag") }, gm.Objects(bag, "rdf:type"));
            Assert.Single(gm.MaterializedGraph.Graph.GetTriplesWithSubject(bag));
            Assert.Equal("S-1", gm.Follow(prefetch, "uco-observable:effectiveUser", "uco-core:hasFacet", "uco-observable:accountIdentifier").Value());
        }

        [Fact]
        public void WindowsAccountIsNamedByItsIriSegmentAndRefreshedByANewerLogon()
        {
            // %N is filled with the seconds of the logon: the same record twice, then a newer one.
            // MID 'PC 1' shows up escaped in the node's IRI. The node ends with two facets after
            // three records, and the latest logon time wins.
            const string account = "{'Type':'WindowsUserAccount','UID':1001,'SID':'S-1-5-21','MID':'PC 1','Username':'alice','LastLogonTime':'2024-05-01T09:58:%N'," +
                "'AccountExpiryTime':null,'LastLoginFailureTime':null,'FailedLogonCount':0,'TotalLogonCount':0}";
            var gm = Graphs.Codify(account.Replace("%N", "41Z"), account.Replace("%N", "41Z"), account.Replace("%N", "50Z"));

            var node = (IUriNode)gm.OfType("uco-observable:WindowsAccount").Single();
            Assert.Equal("https://fear.example/kg/Authority/PC%201/Users/1001", node.Uri.AbsoluteUri);
            Assert.Equal(2, gm.Objects(node, "uco-core:hasFacet").Count);
            Assert.Equal("2024-05-01T09:58:50Z", gm.Follow(gm.OfType("uco-observable:DigitalAccountFacet").Single(), "uco-observable:lastLoginTime").Value());
            Assert.Equal("PC 1", gm.Follow(gm.OfType("uco-observable:AccountIssuer").Single(), "uco-observable:accountIssuerName").Value());
        }

        [Fact]
        public void UnixAccountIsUpdatedByALaterRecord()
        {
            // %H and %D vary the home directory and the day, so the second record must overwrite
            // the first record's account facet.
            const string account = "{'Type':'UnixUserAccount','UID':1000,'GID':1000,'Username':'bob','HomeDir':'%H','Shell':'/bin/sh','lastLoginTime':'2024-05-0%DT09:58:41Z'}";
            var gm = Graphs.Codify(account.Replace("%H", "/home/bob").Replace("%D", "1"), account.Replace("%H", "/srv/bob").Replace("%D", "2"));

            var facet = gm.OfType("uco-observable:DigitalAccountFacet").Single();
            Assert.Equal("/srv/bob", gm.Follow(facet, "uco-observable:homeDirectory").Value());
            Assert.Single(gm.OfType("uco-observable:UnixAccount"));
        }
    }
}
