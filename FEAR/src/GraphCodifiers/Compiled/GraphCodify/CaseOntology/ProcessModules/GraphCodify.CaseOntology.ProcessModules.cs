/*
 * Builds a UCO Process node for one PID and attaches the modules loaded into it as an rdf:Bag of
 * File nodes under prov:wasDerivedFrom. Each module item becomes its own File whose FileFacet is
 * keyed on path, so a module shared by several processes can match the same File node. The bag is
 * filled and attached first, then a ProcessFacet keyed on PID is added. The process, keyed on that
 * facet, is submitted once through FindOrUpdateEntity, and the module files are not submitted
 * separately.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Dynamic;
using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core;
using KnowledgeGraph.Core.FindEntity;
using KnowledgeGraph.Core.GraphCodify;

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.ProcessModules {
    [FEARGraphCodifier("GraphCodify/CaseOntology/ProcessModules")]
    public class ProcessModules : FEAR.GFEAR.GraphCodifierBase
    {
        public override string GraphCodifierName { get; } = "GraphCodify/CaseOntology/ProcessModules";
        
        public override string AcceptsType { get; } = "ProcessModules";
        
        /// <summary>
        /// Modules has to be enumerable, because Execute casts it to IEnumerable and walks its
        /// items dynamically.
        /// </summary>
        public override string[] AcceptsProperties => new string[] {"PID" ,"Modules"};

        
        public override Dictionary<string, Uri> OntologyNamespaceImports => new Dictionary<string, Uri>
        {
            { "case", new Uri("https://ontology.caseontology.org/case") },
            { "uco", new Uri("https://ontology.unifiedcyberontology.org/uco/") },
            { "prov", new Uri("http://www.w3.org/ns/prov#") }
        };
      


        public ProcessModules() {

            this.AddDefaultNamespace("rdf");
            this.AddDefaultNamespace("rdfs");
            this.AddDefaultNamespace("xsd");
            this.AddDefaultNamespace("owl");
            this.AddDefaultNamespace("xml");
            
            // Specific Namespace Prefixes
            this.AddNamespacePrefix("sh", new Uri("http://www.w3.org/ns/shacl#"));
            this.AddNamespacePrefix("uco-core", new Uri("uco:core"));
            this.AddNamespacePrefix("uco-observable", new Uri("uco:observable"));
            this.AddNamespacePrefix("uco-action", new Uri("uco:action"));
        }
        
        public override void Execute(IGraphCodifierContext context) {
            
            // Create process entity entry  
            Entity processEntity = context.GraphService.CreateEphemeralEntity("prefetch", "uco-observable:Process");
            
            // add attribute(s) as "wasDerivedFrom", 1 entry for each file in the list
            CollectionProperty wasDerivedFrom = context.GraphService.CreateEphemeralCollection( "rdf:Bag",  "uco-observable:File");
            // The non-generic IEnumerable cast accepts any collection type, and an empty list
            // still yields an empty bag that gets attached.
            foreach(dynamic fileModule in (IEnumerable)context.Data["Modules"])
            {
                dynamic DataContext = new NullingExpandoObject(fileModule);
                Entity moduleEntity = context.GraphService.CreateEphemeralEntity("moduleEntry", "uco-observable:File");
                Entity moduleFacet = context.GraphService.CreateEphemeralEntity("fileFacet", "uco-observable:FileFacet");
                context.GraphService.AddProperty(moduleFacet, "uco-observable:filePath", "xsd:string", DataContext);
                // Keyed on path alone, so the same module seen in two processes resolves to one
                // facet and therefore one File.
                moduleFacet.IdentifiedBy(IdentifiedByCondition.All, "uco-observable:filePath");
                context.GraphService.AddProperty(moduleEntity, "uco-core:hasFacet", moduleFacet);
                moduleEntity.IdentifiedBy(IdentifiedByCondition.All, "uco-core:hasFacet", moduleFacet);
                // The bag receives Files in the order Modules enumerates them, even though an
                // rdf:Bag itself carries no order.
                wasDerivedFrom.Append(moduleEntity);
            }
            // The bag is attached before the process facet is built, and it holds the File
            // entities that match the member type given when it was created.
            context.GraphService.AddCollectionAsProperty(processEntity, "prov:wasDerivedFrom", wasDerivedFrom);
            
            // Add attribute as computer process entry
            Entity processFacet = context.GraphService.CreateEphemeralEntity("processFacet", "uco-observable:ProcessFacet");
            context.GraphService.AddProperty(processFacet, "uco-observable:pid", "", context.Data["PID"]);
            // The process is matched by PID alone, so every ProcessModules record with the same
            // PID resolves to the same Process node.
            processFacet.IdentifiedBy(IdentifiedByCondition.All, "uco-observable:pid");
            context.GraphService.AddProperty(processEntity, "uco-core:hasFacet", processFacet);
            
            

            // Identify process entity 
            processEntity.IdentifiedBy(IdentifiedByCondition.All, "uco-core:hasFacet", processFacet);
            // Submitting the process alone carries the bag, its module Files and the process facet
            // with it.
            context.FindOrUpdateEntity(processEntity);
        }


    }
}
