#if NET7_0_OR_GREATER
#nullable enable
#pragma warning disable IDE0130
#pragma warning disable IDE1006
#endif
using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core;
using KnowledgeGraph.Core.FindEntity;
using KnowledgeGraph.Core.GraphCodify;
using System.Collections.Generic;
using FEAR.GFEAR;
using System;

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.Process
{
    [FEARGraphCodifierAttribute("GraphCodify/CaseOntology/Process")]
    public class Process : GraphCodifierBase
    {
        public override string GraphCodifierName { get => @"GraphCodify/CaseOntology/Process"; }
        public override string AcceptsType { get => @"Process"; }
        public override string[] AcceptsProperties { get => new string[]{@"PID",@"PPID",@"UserPath","CreateTime"}; }
        public override Dictionary<string, Uri> OntologyNamespaceImports { get =>  new Dictionary<string, Uri>()
        {
            { "case", new Uri("https://ontology.caseontology.org/case") },
            { "uco", new Uri("https://ontology.unifiedcyberontology.org/uco/") },
            { "prov", new Uri("http://www.w3.org/ns/prov#") }
        }; }

        public Process() : base()
        {
            AddDefaultNamespace("rdf");
            AddDefaultNamespace("rdfs");
            AddDefaultNamespace("xsd");
            AddDefaultNamespace("owl");
            AddDefaultNamespace("xml");
            AddNamespacePrefix("sh", new Uri("http://www.w3.org/ns/shacl#"));
            AddNamespacePrefix("uco-core", new Uri("uco:core"));
            AddNamespacePrefix("uco-observable", new Uri("uco:observable"));
            AddNamespacePrefix("uco-action", new Uri("uco:action"));
        }

        public override void Execute(IGraphCodifierContext context)
        {
            Entity process = context.GraphService.CreateEphemeralEntity("process", "uco-observable:Process");
            context.GraphService.AddProperty(process, "uco-observable:startTime", "xsd:DateTime", context.Data["CreateTime"]);

            Entity exeFile = context.GraphService.CreateEphemeralEntity("exeFile", "uco-observable:File");
            Entity exeFileFacet = context.GraphService.CreateEphemeralEntity("exeFileFacet", "uco-observable:FileFacet");
            context.GraphService.AddProperty(exeFileFacet, "uco-observable:filePath", "", context.Data["UserPath"]);
            exeFileFacet.IdentifiedBy(IdentifiedByCondition.OR, "uco-observable:filePath");
            context.GraphService.AddProperty(exeFile, "uco-core:hasFacet", exeFileFacet);
            exeFile.IdentifiedBy(IdentifiedByCondition.OR, "uco-core:hasFacet", exeFileFacet);
            context.GraphService.AddProperty(process, "prov:wasDerivedFrom", exeFile);

            Entity processFacet = context.GraphService.CreateEphemeralEntity("processFacet", "uco-observable:ProcessFacet");
            context.GraphService.AddProperty(processFacet, "uco-observable:pid", "", context.Data["PID"]);
            processFacet.IdentifiedBy(IdentifiedByCondition.OR, "uco-observable:pid");
            context.GraphService.AddProperty(process, "uco-core:hasFacet", processFacet);

            Entity parentProcess = context.GraphService.CreateEphemeralEntity("parentProcess", "uco-observable:Process");
            Entity parentProcessFacet = context.GraphService.CreateEphemeralEntity("parentProcessFacet", "uco-observable:ProcessFacet");
            context.GraphService.AddProperty(parentProcessFacet, "uco-observable:pid", "", context.Data["PPID"]);
            parentProcessFacet.IdentifiedBy(IdentifiedByCondition.OR, "uco-observable:pid");
            context.GraphService.AddProperty(parentProcess, "uco-core:hasFacet", parentProcessFacet);
            parentProcess.IdentifiedBy(IdentifiedByCondition.OR, "uco-core:hasFacet", parentProcessFacet);
            context.GraphService.AddProperty(process, "uco-observable:parent", parentProcess);

            process.IdentifiedBy(IdentifiedByCondition.OR, "uco-core:hasFacet", processFacet);
            context.FindOrUpdateEntity(process);
        }
    }
}
