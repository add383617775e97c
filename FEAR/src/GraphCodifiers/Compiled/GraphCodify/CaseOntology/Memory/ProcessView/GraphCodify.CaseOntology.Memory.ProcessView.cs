/*
 * Maps one MemProcFS process record onto a UCO Process node whose ProcessFacet holds a binary
 * path, a name and a PID. It also builds a separate parent Process node keyed only by the parent
 * PID. The parent is fully identified before it is linked to the child's facet through
 * uco-observable:parent. Only the top-level process goes to FindOrUpdateEntity, and the parent is
 * reached through the child's facet rather than submitted on its own.
 */
using System;
using System.Collections.Generic;
using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core;
using KnowledgeGraph.Core.FindEntity;
using KnowledgeGraph.Core.GraphCodify;

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.Memory.ProcessView {
    [FEARGraphCodifier("GraphCodify/CaseOntology/Memory/ProcessView")]
    public class MemProcFSProcessView : FEAR.GFEAR.GraphCodifierBase
    {
        public override string GraphCodifierName { get; } = "GraphCodify/CaseOntology/Memory/ProcessView";
        
        public override string AcceptsType { get; } = "MemProcFS+ProcessView";
        
        /// <summary>
        /// Lists Name, PID and PPID, although Execute also reads FullName from context.Data.
        /// </summary>
        public override string[] AcceptsProperties => new string[] {"Name" ,"PID" ,"PPID"};
        
        public override Dictionary<string, Uri> OntologyNamespaceImports => new Dictionary<string, Uri>
        {
            { "case", new Uri("https://ontology.caseontology.org/case") },
            { "uco", new Uri("https://ontology.unifiedcyberontology.org/uco/") },
        };

        public MemProcFSProcessView() {

            this.AddDefaultNamespace("rdf");
            this.AddDefaultNamespace("rdfs");
            this.AddDefaultNamespace("xsd");
            this.AddDefaultNamespace("owl");
            this.AddDefaultNamespace("xml");

            // Specific Namespace Prefixes
            this.AddNamespacePrefix("sh", new Uri("http://www.w3.org/ns/shacl#"));
            // Execute uses only core and observable names here, so no uco-action prefix is
            // registered, unlike in the file codifiers.
            this.AddNamespacePrefix("uco-core", new Uri("uco:core"));
            this.AddNamespacePrefix("uco-observable", new Uri("uco:observable"));
        }
        
        public override void Execute(IGraphCodifierContext context) {
            
            // Create process entity entry 
            Entity processEntity = context.GraphService.CreateEphemeralEntity("processview", "uco-observable:Process");
            
            // Add attribute as computer process entry
            Entity processFacet = context.GraphService.CreateEphemeralEntity("processFacet", "uco-observable:ProcessFacet");
            context.GraphService.AddProperty(processFacet, "uco-observable:binary", "xsd:String", context.Data["FullName"]);
            context.GraphService.AddProperty(processFacet, "uco-observable:name", "xsd:String", context.Data["Name"]);
            context.GraphService.AddProperty(processFacet, "uco-observable:pid", "xsd:integer", context.Data["PID"]);
            
            // Add attributes for parent process
            Entity parentEntity = context.GraphService.CreateEphemeralEntity("parentProcess", "uco-observable:Process");
            Entity parentFacet = context.GraphService.CreateEphemeralEntity("parentProcessFacet", "uco-observable:ProcessFacet");
            // The parent node carries nothing but the PPID, so any name or binary for it has to
            // come from a record of its own.
            context.GraphService.AddProperty(parentFacet, "uco-observable:pid", "xsd:integer", context.Data["PPID"]);
            // Keying on PID alone lets this facet match a process facet built from another record
            // with the same PID, and that is how a child joins its parent.
            parentFacet.IdentifiedBy(IdentifiedByCondition.All, "uco-observable:pid");
            context.GraphService.AddProperty(parentEntity, "uco-core:hasFacet", parentFacet);
            parentEntity.IdentifiedBy(IdentifiedByCondition.All, "uco-core:hasFacet", parentFacet);
            // Linked only after parentEntity has its identifier, so the stored link points at a
            // node that is already keyed.
            context.GraphService.AddProperty(processFacet, "uco-observable:parent", parentEntity);

            // Identify process entity
            processFacet.IdentifiedBy(IdentifiedByCondition.All, "uco-observable:pid");
            // Facets are linked with uco-core:hasFacet, as in the other codifiers, so a process
            // they stored is matched by its facet.
            context.GraphService.AddProperty(processEntity, "uco-core:hasFacet", processFacet);
            processEntity.IdentifiedBy(IdentifiedByCondition.All, "uco-core:hasFacet", processFacet);
            // Only the child is submitted, and the parent travels with it through the
            // uco-observable:parent property.
            context.FindOrUpdateEntity(processEntity);
        }


    }
}
