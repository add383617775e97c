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

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.Service
{
    [FEARGraphCodifierAttribute("GraphCodify/CaseOntology/Service")]
    public class Service : GraphCodifierBase
    {
        public override string GraphCodifierName { get => @"GraphCodify/CaseOntology/Service"; }
        public override string AcceptsType { get => @"Service"; }
        public override string[] AcceptsProperties { get => new string[]{@"PID","ServiceName","ImagePath","StartType","State"}; }
        public override Dictionary<string, Uri> OntologyNamespaceImports { get =>  new Dictionary<string, Uri>()
        {
            { "case", new Uri("https://ontology.caseontology.org/case") },
            { "uco", new Uri("https://ontology.unifiedcyberontology.org/uco/") },
            { "prov", new Uri("http://www.w3.org/ns/prov#") }
        }; }

        public Service() : base()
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
            Entity service = context.GraphService.CreateEphemeralEntity("service", "uco-observable:WindowsService");
            context.GraphService.AddProperty(service, "uco-observable:serviceStatus", "xsd:string", context.Data["State"]);
            context.GraphService.AddProperty(service, "uco-observable:startType", "xsd:string", context.Data["StartType"]);

            Entity exeFile = context.GraphService.CreateEphemeralEntity("exeFile", "uco-observable:File");
            Entity exeFileFacet = context.GraphService.CreateEphemeralEntity("exeFileFacet", "uco-observable:FileFacet");
            context.GraphService.AddProperty(exeFileFacet, "uco-observable:filePath", "", context.Data["ImagePath"]);
            exeFileFacet.IdentifiedBy(IdentifiedByCondition.OR, "uco-observable:filePath");
            context.GraphService.AddProperty(exeFile, "uco-core:hasFacet", exeFileFacet);
            exeFile.IdentifiedBy(IdentifiedByCondition.OR, "uco-core:hasFacet", exeFileFacet);
            context.GraphService.AddProperty(service, "prov:wasDerivedFrom", exeFile);

            Entity processFacet = context.GraphService.CreateEphemeralEntity("processFacet", "uco-observable:ProcessFacet");
            context.GraphService.AddProperty(processFacet, "uco-observable:pid", "", context.Data["PID"]);
            processFacet.IdentifiedBy(IdentifiedByCondition.OR, "uco-observable:pid");
            context.GraphService.AddProperty(service, "uco-core:hasFacet", processFacet);
            service.IdentifiedBy(IdentifiedByCondition.OR, "uco-core:hasFacet", processFacet);
            context.FindOrUpdateEntity(service);
        }
    }
}
