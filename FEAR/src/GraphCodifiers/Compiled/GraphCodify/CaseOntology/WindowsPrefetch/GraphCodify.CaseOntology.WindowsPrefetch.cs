/*
 * Turns one Windows Prefetch record from context.Data into CASE/UCO graph entities. Execute builds
 * an Application entity holding the program name, path, last run time and run count. It then links
 * three kinds of related entities to it: a bag of File entities for the loaded DLLs, a
 * WindowsAccount built from the SID, and a File for the executable at Path. Each of these is given
 * an identity rule before the finished tree goes to FindOrUpdateEntity.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime;
using FEAR.Domain.GraphCodifier;
using FEAR.Runtime;
using KnowledgeGraph.Core;
using KnowledgeGraph.Core.Exceptions;
using KnowledgeGraph.Core.GraphCodify;

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.WindowsPrefetch
{
    // ReSharper disable once UnusedMember.Global
    [FEARGraphCodifier("GraphCodify/CaseOntology/WindowsPrefetch")]
    public class WindowsPrefetch : GFEAR.GraphCodifierBase
    {
        public override string GraphCodifierName => "GraphCodify/CaseOntology/WindowsPrefetch";
        public override string AcceptsType => "WindowsPrefetch";

        /// <summary>
        /// Execute reads each of these keys from context.Data, plus LastExecutionDateTime.
        /// </summary>
        public override string[] AcceptsProperties => new[]
        {
            "Name", "SID", "Path", "ExecutionCount", "LoadedDlls"
        };

        /// <summary>
        /// The "prov" prefix declared here is the one used by the wasDerivedFrom links that Execute
        /// adds.
        /// </summary>
        public override Dictionary<string, Uri> OntologyNamespaceImports => new Dictionary<string, Uri>()
        {
            {"case", new Uri("https://ontology.caseontology.org/case")},
            {"uco", new Uri("https://ontology.unifiedcyberontology.org/uco/")},
            {"prov", new Uri("http://www.w3.org/ns/prov#")}
        };

        public WindowsPrefetch()
        {
            // Declare XML namespaces used in codifier actions
            AddDefaultNamespace("rdf");
            AddDefaultNamespace("rdfs");
            AddDefaultNamespace("xsd");
            AddDefaultNamespace("owl");
            AddDefaultNamespace("xml");
            // These prefixes let Execute write entity types and property names in a short form
            // such as "uco-observable:filePath".
            AddNamespacePrefix("sh", new Uri("http://www.w3.org/ns/shacl#"));
            AddNamespacePrefix("uco-core", new Uri("uco:core"));
            AddNamespacePrefix("uco-observable", new Uri("uco:observable"));
            AddNamespacePrefix("uco-action", new Uri("uco:action"));
        }

        public override void Execute(IGraphCodifierContext context)
        {
            // The Application entity is created first so that every later step can attach
            // properties and links to it.
            var windowsPrefetch = context.GraphService.CreateEphemeralEntity("prefetch", "uco-observable:Application");
            context.GraphService.AddProperty(windowsPrefetch, "uco-core:name", "", context.Data["Name"]);
            context.GraphService.AddProperty(windowsPrefetch, "uco-observable:filePath", "xsd:String", context.Data["Path"]);
            context.GraphService.AddProperty(windowsPrefetch, "uco-observable:mostRecentRunTime", "xsd:DateTime", context.Data["LastExecutionDateTime"]);
            context.GraphService.AddProperty(windowsPrefetch, "uco-action:actionCount", "xsd:integer", context.Data["ExecutionCount"]);

            // The bag holds one uco-observable:File per LoadedDlls entry; an empty list leaves it
            // empty, but it is still attached.
            var DllEntries = context.GraphService.CreateEphemeralCollection("rdf:Bag", "uco-observable:File");
            foreach (var dllName in context.Data["LoadedDlls"]) {
                // Each DLL entry is wrapped in a dynamic object before it is stored as the facet's
                // file path.
                dynamic dllValue = new NullingExpandoObject(dllName);
                Entity dllEntity = context.GraphService.CreateEphemeralEntity("dllEntry", "uco-observable:File");
                Entity fileFacet = context.GraphService.CreateEphemeralEntity("fileFacet", "uco-observable:FileFacet");
                context.GraphService.AddProperty(fileFacet, "uco-observable:filePath", "", dllValue);
                // The facet's identity is its type plus its filePath value, and the DLL File's
                // identity is its type plus its hasFacet link to that facet.
                fileFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.HasTypeAndAllConditions, "uco-observable:filePath");
                context.GraphService.AddProperty(dllEntity, "uco-core:hasFacet", fileFacet);
                dllEntity.IdentifiedBy(FindEntity.IdentifiedByCondition.HasTypeAndAllConditions, "uco-core:hasFacet", fileFacet);
                DllEntries.Append(dllEntity);
            }
            // The DLL bag becomes one wasDerivedFrom value; the executable File further down is
            // added under the same predicate.
            context.GraphService.AddCollectionAsProperty(windowsPrefetch, "prov:wasDerivedFrom", DllEntries);

            // The SID becomes the accountIdentifier on an AccountFacet, and the account is keyed
            // on that facet before it is linked as effectiveUser.
            Entity additionalUserAccount = context.GraphService.CreateEphemeralEntity("windowsAccount", "uco-observable:WindowsAccount");
            Entity additionalUserAccountFacet = context.GraphService.CreateEphemeralEntity("accountFacet", "uco-observable:AccountFacet");
            context.GraphService.AddProperty(additionalUserAccountFacet, "uco-observable:accountIdentifier", "xsd:String", context.Data["SID"]);
            additionalUserAccountFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.HasTypeAndAllConditions, "uco-observable:accountIdentifier");
            context.GraphService.AddProperty(additionalUserAccount, "uco-core:hasFacet", additionalUserAccountFacet);
            additionalUserAccount.IdentifiedBy(FindEntity.IdentifiedByCondition.HasTypeAndAllConditions, "uco-core:hasFacet", additionalUserAccountFacet);
            context.GraphService.AddProperty(windowsPrefetch, "uco-observable:effectiveUser", additionalUserAccount);

            var executableFile = context.GraphService.CreateEphemeralEntity("exeFile", "uco-observable:File");
            Entity exeFileFacet = context.GraphService.CreateEphemeralEntity("exeFileFacet", "uco-observable:FileFacet");
            // Path is used twice: once as the Application's own filePath and once as the
            // executable File facet's filePath.
            context.GraphService.AddProperty(exeFileFacet, "uco-observable:filePath", "", context.Data["Path"]);
            exeFileFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.HasTypeAndAllConditions, "uco-observable:filePath");
            context.GraphService.AddProperty(executableFile, "uco-core:hasFacet", exeFileFacet);
            executableFile.IdentifiedBy(FindEntity.IdentifiedByCondition.HasTypeAndAllConditions, "uco-core:hasFacet", exeFileFacet);
            context.GraphService.AddProperty(windowsPrefetch, "prov:wasDerivedFrom", executableFile);

            // The Application's identity is its type plus its wasDerivedFrom link to the
            // executable File, not its name or execution count.
            windowsPrefetch.IdentifiedBy(FindEntity.IdentifiedByCondition.HasTypeAndAllConditions, "prov:wasDerivedFrom", executableFile);
            // All of the entities assembled above reach the context only through this single call.
            context.FindOrUpdateEntity(windowsPrefetch);
        }
    }
}
