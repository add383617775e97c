/*
 * Turns one WindowsUserAccount record into a UCO WindowsAccount in the knowledge graph, following
 * the Unix codifier's pattern but adding an account issuer. The registration members and the
 * constructor's namespace prefixes have the same shape, and Execute does the graph work. It builds
 * the account with an IRI segment formed from the MID and UID values and a DigitalAccountFacet
 * from Username and LastLogonTime. It also builds an AccountFacet whose identifier is the SID and
 * whose accountIssuer is an AccountIssuer entity named by MID. Both facets are linked through
 * uco-core:hasFacet before FindOrUpdateEntity is called.
 */
using System;
using System.Collections.Generic;
using FEAR.Domain.GraphCodifier;
using KnowledgeGraph.Core;
using UCOCore = FEAR.Domain.Ontology.UCOCore;
using UCOObservable = FEAR.Domain.Ontology.UCOObservable;

namespace FEAR.GraphCodifiers.Compiled.GraphCodify.CaseOntology.WindowsUserAccount
{
    [FEARGraphCodifier("GraphCodify/CaseOntology/WindowsUserAccount")]
    public class WindowsUserAccount : FEAR.GFEAR.GraphCodifierBase
    {
        public override string GraphCodifierName => "GraphCodify/CaseOntology/WindowsUserAccount";

        public override string AcceptsType => "WindowsUserAccount";

        /// <summary>
        /// Execute indexes context.Data by exact key names such as SID and MID, so a renamed key
        /// has to change in both places.
        /// </summary>
        public override string[] AcceptsProperties => new string[]
        {
            "UID",
            "SID",
            "MID",
            "Username",
            "LastLogonTime",
            "AccountExpiryTime",
            "LastLoginFailureTime",
            "FailedLogonCount",
            "TotalLogonCount"
        };

        public override Dictionary<string, Uri> OntologyNamespaceImports => new Dictionary<string, Uri>
        {
            { "case", new Uri($"https://ontology.caseontology.org/case") },
            { "uco", new Uri($"https://ontology.unifiedcyberontology.org/uco/") }
        };

        public WindowsUserAccount()
        {
            AddDefaultNamespace("rdf");
            AddDefaultNamespace("rdfs");
            AddDefaultNamespace("xsd");
            AddDefaultNamespace("owl");
            AddDefaultNamespace("xml");
            AddNamespacePrefix("sh", new Uri("http://www.w3.org/ns/shacl#"));
            AddNamespacePrefix("uco-core", new Uri("uco:core"));
            AddNamespacePrefix("uco-observable", new Uri("uco:observable"));
        }

        // The execution process of this GraphCodifier - you can use the public properties on IGraphCodifierContext
        // to make changes to the knowledge graph on this step, should it contain any work logically relevant to its
        // step.
        public override void Execute(IGraphCodifierContext context)
        {
            // The third argument is an IRI segment built from the template and context.Data, whose
            // placeholders name MID and UID, so the segment depends on both the machine and the
            // user values.
            Entity windowsAccount = context.GraphService.CreateEphemeralEntity("windowsAccount", "uco-observable:WindowsAccount", IriSegmentFormatter.Parse("/Authority/{MID}/Users/{UID}", context.Data));

            Entity digitalAccountFacet = context.GraphService.CreateEphemeralEntity("digitalAccountFacet", "uco-observable:DigitalAccountFacet");
            context.GraphService.AddProperty(digitalAccountFacet, "uco-observable:displayName", "xsd:String", context.Data["Username"]);
            context.GraphService.AddProperty(digitalAccountFacet, "uco-observable:accountLogin", "xsd:String", context.Data["Username"]);
            context.GraphService.AddProperty(digitalAccountFacet, "uco-observable:lastLoginTime", "xsd:DateTime", context.Data["LastLogonTime"]);
            // displayName and accountLogin are Any conditions, so matching either can identify an
            // existing facet; lastLoginTime is not matched, so a newer logon updates the facet.
            digitalAccountFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-observable:displayName");
            digitalAccountFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-observable:accountLogin");

            Entity accountFacet = context.GraphService.CreateEphemeralEntity("accountFacet", "uco-observable:AccountFacet");
            // SID, not UID, is the account identifier here; UID appears only in the account's IRI
            // segment.
            context.GraphService.AddProperty(accountFacet, "uco-observable:accountIdentifier", "xsd:String", context.Data["SID"]);

            // The issuer is a separate entity named by MID, the same value that fills the
            // Authority part of the account's IRI segment, and it carries its own Any condition on
            // that name.
            Entity accountIssuer = context.GraphService.CreateEphemeralEntity("accountIssuer", "uco-observable:AccountIssuer");
            context.GraphService.AddProperty(accountIssuer, "uco-observable:accountIssuerName", "xsd:String", context.Data["MID"]);
            accountIssuer.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-observable:accountIssuerName");
            // The issuer is attached after its identifying condition is set, so it is complete
            // when it becomes a property of the facet.
            context.GraphService.AddProperty(accountFacet, "uco-observable:accountIssuer", accountIssuer);
            accountFacet.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-observable:accountIdentifier");

            context.GraphService.AddProperty(windowsAccount, "uco-core:hasFacet", digitalAccountFacet);
            context.GraphService.AddProperty(windowsAccount, "uco-core:hasFacet", accountFacet);
            // This is the reverse of the Unix codifier: here the AccountFacet link is the Any
            // condition and the DigitalAccountFacet link is the All condition.
            windowsAccount.IdentifiedBy(FindEntity.IdentifiedByCondition.Any, "uco-core:hasFacet", accountFacet);
            windowsAccount.IdentifiedBy(FindEntity.IdentifiedByCondition.All, "uco-core:hasFacet", digitalAccountFacet);
            // This is called once, last, with only the account passed; the facets and the issuer
            // reach it through the properties added above.
            context.FindOrUpdateEntity(windowsAccount);
        }
    }
}
