// GFEAR describes one graph codifier: its name, the ontologies and prefixes it uses, the record
// type and properties it accepts, and the entities, properties, collections and identification
// clauses it builds, ending with the result entity handed to FindOrUpdateEntity.
parser grammar GFEARParser;

options { tokenVocab=FEARLexer; }

program: codifierDefinitionStatement EOF;

// define codifier "GraphCodify/CaseOntology/Process" { ... }
codifierDefinitionStatement: Define Codifier STRING_LITERAL codifierDefinitionBlock;
codifierDefinitionBlock: OpenBrace statement* resultEntityBlock CloseBrace;

statement: ontologyStatement | includeStatement | prefixStatement | acceptsStatement | blockStatement;

// ontology uco "https://ontology.unifiedcyberontology.org/uco/" { prefix uco-core -> uco:core; }
ontologyStatement: Ontology identifier STRING_LITERAL (OpenBrace ontologyPrefixStatement* CloseBrace | SemiColon);
ontologyPrefixStatement: Prefix_ identifier (Minus identifier)* TypeConversion entityUri SemiColon;
// include rdf, rdfs, xsd, owl, xml;
includeStatement: Include identifier (Comma identifier)* SemiColon;
// prefix sh "http://www.w3.org/ns/shacl#";
prefixStatement: Prefix_ identifier (Minus identifier)* STRING_LITERAL SemiColon;
// accepts "Process" with PID, PPID;
acceptsStatement: Accepts STRING_LITERAL (With identifier (Comma identifier)*)? SemiColon;

block: OpenBrace blockStatement* CloseBrace;
blockStatement
    : createEntityStatement
    | createCollectionStatement
    | createPropertyStatement
    | appendStatement
    | identifiedByClauseBlock
    | Foreach OpenParen foreachControl CloseParen block
    ;

// create entity account as uco-observable:WindowsAccount with "/Authority/{MID}/Users/{UID}";
createEntityStatement: Create Entity identifier As entityUri iriFormatClause? SemiColon;
iriFormatClause: With STRING_LITERAL;
// create list dlls as rdf:Bag<uco-observable:File>;
createCollectionStatement: Create List identifier As entityUri LessThan entityUri MoreThan SemiColon;
createPropertyStatement
    : Create Property (createPropertyValueStatement | createPropertyEntityStatement | createPropertyCollectionStatement) SemiColon;
// facet.uco-observable:pid = PID as xsd:integer
createPropertyValueStatement: identifier Dot entityUri Assign expression (As entityUri)?;
// process.uco-core:hasFacet = entity facet
createPropertyEntityStatement: identifier Dot entityUri Assign Entity identifier;
// process.prov:wasDerivedFrom = list dlls
createPropertyCollectionStatement: identifier Dot entityUri Assign List identifier;
// dlls << dll;
appendStatement: identifier LeftShiftArithmetic identifier SemiColon;

// facet identified by { AllPropertyEquivalence uco-observable:pid; All uco-core:hasFacet => facet; }
identifiedByClauseBlock: identifier Identified By OpenBrace identifiedByClause* CloseBrace;
identifiedByClause: (identifiedByEntityClause | identifiedByPropertyClause) SemiColon;
identifiedByPropertyClause: identifier entityUri;
identifiedByEntityClause: identifier entityUri Arrow identifier;

// result process;
resultEntityBlock: Result identifier SemiColon;

foreachControl: identifier In expression;
parExpression: OpenParen expression CloseParen;
expression: primary | expression QuestionMark? Dot identifier;
primary: parExpression | literal | identifier;

// A prefixed name such as uco-observable:File.
entityUri: identifier (Minus identifier)* Colon identifier;
identifier: IDENTIFIER | String | Int | Long | Float | Double | Short | Byte | Char | Boolean | Object | List;

literal: integerLiteral | floatLiteral | STRING_LITERAL | CHAR_LITERAL | BOOL_LITERAL | NULL_LITERAL;
integerLiteral: DECIMAL_LITERAL | HEX_LITERAL | OCT_LITERAL | BINARY_LITERAL;
floatLiteral: FLOAT_LITERAL | HEX_FLOAT_LITERAL;
