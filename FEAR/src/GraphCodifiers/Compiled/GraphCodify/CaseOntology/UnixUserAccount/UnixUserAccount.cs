/*
 * Turns one UnixUserAccount record from context.Data into a UCO UnixAccount in the knowledge
 * graph. The attribute and the GraphCodifierName, AcceptsType and AcceptsProperties members
 * register the codifier and declare the input it takes. The constructor sets up the namespace
 * prefixes that the prefix:term names in Execute use. Execute builds two facet entities and gives
 * each its own identifying properties. It then attaches both to the account through
 * uco-core:hasFacet and hands the account to FindOrUpdateEntity.
 */
using System;
using System.Collections.Generic;
using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core;
using UCOCore = FEAR.Domain.Ontology.UCOCore;
using UCOObservable = FEAR.Domain.Ontology.UCOObservable;

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.UnixUserAccount
{
    [FEARGraphCodifier("GraphCodify/CaseOntology/UnixUserAccount")]
    public class UnixUserAccount : FEAR.GFEAR.GraphCodifierBase
    {
        public override string GraphCodifierName => "GraphCodify/CaseOntology/UnixUserAccount";

        public override string AcceptsType => "UnixUserAccount";

        /// <summary>
        /// A fresh array is built on each read; these are the record property names this codifier
        /// declares it accepts.
        /// </summary>
        public override string[] AcceptsProperties => new string[]
        {
            "UID",
            "GID",
            "Username",
            "HomeDir",
            "Shell"
        };

        /// <summary>
        /// A fresh dictionary is built on each read; it maps the case and uco prefixes to the
        /// ontology base IRIs.
        /// </summary>
        public override Dictionary<string, Uri> OntologyNamespaceImports => new Dictionary<string, Uri>
        {
            { "case", new Uri($"https://ontology.caseontology.org/case") },
            { "uco", new Uri($"https://ontology.unifiedcyberontology.org/uco/") }
        };

        public UnixUserAccount()
        {
            AddDefaultNamespace("rdf");
            AddDefaultNamespace("rdfs");
            AddDefaultNamespace("xsd");
            AddDefaultNamespace("owl");
            AddDefaultNamespace("xml");
            // Execute writes every entity type and property with the uco-core, uco-observable or
            // xsd prefix, so those prefixes are set up here.
            AddNamespacePrefix("sh", new Uri("http://www.w3.org/ns/shacl#"));
            AddNamespacePrefix("uco-core", new Uri("uco:core"));
            AddNamespacePrefix("uco-observable", new Uri("uco:observable"));
        }

        // The execution process of this GraphCodifier - you can use the public properties on IGraphCodifierContext
        // to make changes to the knowledge graph on this step, should it contain any work logically relevant to its
        // step.
        public override void Execute(IGraphCodifierContext context)
        {
            // No IRI segment is passed for this account, unlike the Windows codifier, which builds
            // one from MID and UID.
            Entity account = context.GraphService.CreateEphemeralEntity("account", "uco-observable:UnixAccount");

            Entity digitalAccountFacet = context.GraphService.CreateEphemeralEntity("digitalAccountFacet", "uco-observable:DigitalAccountFacet");
            // Username feeds both displayName and accountLogin, so the two identifying properties
            // set below hold the same value.
            context.GraphService.AddProperty(digitalAccountFacet, "uco-observable:displayName", "xsd:String", context.Data["Username"]);
            context.GraphService.AddProperty(digitalAccountFacet, "uco-observable:accountLogin", "xsd:String", context.Data["Username"]);
            context.GraphService.AddProperty(digitalAccountFacet, "uco-observable:homeDirectory", "xsd:String", context.Data["HomeDir"]);
            context.GraphService.AddProperty(digitalAccountFacet, "uco-observable:lastLoginTime", "xsd:DateTime", context.Data["lastLoginTime"]);
            digitalAccountFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-observable:displayName");
            digitalAccountFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-observable:accountLogin");

            Entity accountFacet = context.GraphService.CreateEphemeralEntity("accountFacet", "uco-observable:AccountFacet");
            // UID is the account identifier, and it is the only property this facet is identified
            // by.
            context.GraphService.AddProperty(accountFacet, "uco-observable:accountIdentifier", "xsd:String", context.Data["UID"]);
            accountFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-observable:accountIdentifier");

            context.GraphService.AddProperty(account, "uco-core:hasFacet", digitalAccountFacet);
            context.GraphService.AddProperty(account, "uco-core:hasFacet", accountFacet);
            // The link to the UID-based accountFacet is the All condition and the link to
            // digitalAccountFacet is the Any condition.
            account.IdentifiedBy(FindEntity.IdentifiedByCondition.All, "uco-core:hasFacet", accountFacet);
            account.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-core:hasFacet", digitalAccountFacet);
            // This is called last, once every property and identifying condition is set on the
            // account and both facets, and only the account is passed.
            context.FindOrUpdateEntity(account);
        }
    }
}
