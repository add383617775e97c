/*
 * Turns one input record with a file path and size into a UCO File node that owns a FileFacet,
 * then hands it to the context to be matched against the graph or merged into it. The constructor
 * registers the prefixes that Execute's type and property names use, so it has run before Execute
 * is called. Execute builds the facet first, then the file that owns it, and only then calls
 * FindOrUpdateEntity.
 */
using System;
using System.Collections.Generic;
using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core;
using KnowledgeGraph.Core.FindEntity;
using KnowledgeGraph.Core.GraphCodify;

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.FileSystemFile {
    [FEARGraphCodifier("GraphCodify/CaseOntology/FileSystemFile")]
    public class FileSystemFile : FEAR.GFEAR.GraphCodifierBase
    {
        public override string GraphCodifierName { get; } = "GraphCodify/CaseOntology/FileSystemFile";
        
        public override string AcceptsType { get; } = "FileSystemFile";
        
        /// <summary>
        /// Execute reads these two keys from context.Data by name, so renaming one here means
        /// changing the indexer there as well.
        /// </summary>
        public override string[] AcceptsProperties => new string[] {"Path" ,"Size"};

        
        public override Dictionary<string, Uri> OntologyNamespaceImports => new Dictionary<string, Uri>
        {
            { "case", new Uri("https://ontology.caseontology.org/case") },
            { "uco", new Uri("https://ontology.unifiedcyberontology.org/uco/") },
            { "prov", new Uri("http://www.w3.org/ns/prov#") }
        };
        

        public FileSystemFile() {

            this.AddDefaultNamespace("rdf");
            this.AddDefaultNamespace("rdfs");
            this.AddDefaultNamespace("xsd");
            this.AddDefaultNamespace("owl");
            this.AddDefaultNamespace("xml");
            
            // Specific Namespace Prefixes
            this.AddNamespacePrefix("sh", new Uri("http://www.w3.org/ns/shacl#"));
            // Execute's names such as uco-observable:File and uco-core:hasFacet use these
            // prefixes, so each prefix used there needs its registration here.
            this.AddNamespacePrefix("uco-core", new Uri("uco:core"));
            this.AddNamespacePrefix("uco-observable", new Uri("uco:observable"));
            this.AddNamespacePrefix("uco-action", new Uri("uco:action"));
        }
        
        public override void Execute(IGraphCodifierContext context) {
            
            // Create file entity entry 
            Entity fileEntity = context.GraphService.CreateEphemeralEntity("file","uco-observable:File");
            Entity fileFacet = context.GraphService.CreateEphemeralEntity("fileFacet","uco-observable:FileFacet");
            context.GraphService.AddProperty(fileFacet, "uco-observable:filePath", "xsd:string", context.Data["Path"]);
            context.GraphService.AddProperty(fileFacet, "uco-observable:sizeInBytes", "xsd:integer", context.Data["Size"]);

            // Add attribute as file entry
            fileFacet.IdentifiedBy(IdentifiedByCondition.All,  "uco-observable:filePath");
            // The facet is keyed on filePath alone, so two records with the same path but
            // different sizes identify the same facet, and the file is then keyed on that facet.
            context.GraphService.AddProperty(fileEntity, "uco-core:hasFacet", fileFacet);

            // Identify file entity 
            fileEntity.IdentifiedBy(IdentifiedByCondition.All, "uco-core:hasFacet", fileFacet);
            // Called last so that every property and identifier on both nodes is in place when the
            // match is looked up.
            context.FindOrUpdateEntity(fileEntity);
        }


    }
}
