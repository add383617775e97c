// CFEAR describes a collector: a small Java-like language plus the collector's own statements
// (collector definition and use, accepts, module and interpreter statements, disk and network
// searches).
parser grammar CFEARParser;

options { tokenVocab=FEARLexer; }

program: collectorDefinition collectorStatement* EOF;

// define collector("name", "version", "author");
collectorDefinition: Define Collector OpenParen STRING_LITERAL (Comma STRING_LITERAL)* CloseParen SemiColon;
collectorStatement
    : collectorUse
    | acceptsStatement
    | moduleStatement
    | interpreterStatement
    | enumDeclaration
    | fieldDeclaration
    | blockStatement
    ;
// collector c = collector("other.cfear");
collectorUse: Collector identifier Assign Collector OpenParen STRING_LITERAL CloseParen SemiColon;
// accepts "Process", "Service";
acceptsStatement: Accepts STRING_LITERAL (Comma STRING_LITERAL)* SemiColon;
// module "processes" as procs;
moduleStatement: Module STRING_LITERAL (As identifier)? SemiColon;
// interpreter i = interpreter("process.ifear");
interpreterStatement: Interpreter_ identifier Assign Interpreter_ OpenParen STRING_LITERAL CloseParen SemiColon;
// disk search ("C:/Windows/Prefetch/*.pf") as files;
diskSearchStatement: Disk Search parExpression (As identifier)? SemiColon;
networkSearchStatement: Network Search parExpression (As identifier)? SemiColon;

enumDeclaration: Enum identifier OpenBrace enumConstants? Comma? CloseBrace;
enumConstants: enumConstant (Comma enumConstant)*;
enumConstant: identifier (Assign expression)?;

fieldDeclaration: Internal typeType variableDeclarators SemiColon;
variableDeclarators: variableDeclarator (Comma variableDeclarator)*;
variableDeclarator: variableDeclaratorId (Assign variableInitializer)?;
variableDeclaratorId: identifier (OpenBracket CloseBracket)*;
variableInitializer: arrayInitializer | expression;
arrayInitializer: OpenBrace (variableInitializer (Comma variableInitializer)* Comma?)? CloseBrace;

block: OpenBrace blockStatement* CloseBrace;
blockStatement: localVariableDeclaration SemiColon | statement;
localVariableDeclaration: (Var | typeType) variableDeclarators;

statement
    : block
    | If parExpression statement (Else statement)?
    | For OpenParen forControl CloseParen statement
    | Foreach OpenParen foreachControl CloseParen statement
    | While parExpression statement
    | Return expression? SemiColon
    | Break SemiColon
    | Continue SemiColon
    | diskSearchStatement
    | networkSearchStatement
    | SemiColon
    | expression SemiColon
    ;
forControl: forInit? SemiColon expression? SemiColon expressionList?;
forInit: localVariableDeclaration | expressionList;
foreachControl: (Var | typeType) identifier In expression;

parExpression: OpenParen expression CloseParen;
expressionList: expression (Comma expression)*;
methodCall: identifier arguments;
arguments: OpenParen expressionList? CloseParen;

expression
    : primary
    | methodCall
    | New typeType arguments
    | expression Dot (methodCall | identifier)
    | expression OpenBracket expression CloseBracket
    | expression (PlusPlus | MinusMinus)
    | (Plus | Minus | PlusPlus | MinusMinus | BitNot | Not) expression
    | expression (Multiply | Divide | Modulus) expression
    | expression (Plus | Minus) expression
    | expression (LeftShiftArithmetic | RightShiftArithmetic) expression
    | expression (LessThan | MoreThan | LessThanEquals | GreaterThanEquals) expression
    | expression (Equals_ | NotEquals) expression
    | expression BitAnd expression
    | expression BitXOr expression
    | expression BitOr expression
    | expression And expression
    | expression Or expression
    | <assoc=right> expression QuestionMark expression Colon expression
    | <assoc=right> expression Assign expression
    ;
primary: parExpression | literal | identifier;

typeType: (primitiveType | identifier) (OpenBracket CloseBracket)*;
primitiveType: primitiveTypeIdentifiers (LessThan typeType MoreThan)?;
primitiveTypeIdentifiers: Boolean | Char | Byte | Short | Int | Long | Float | Double | String | Object | List | Void;
identifier: IDENTIFIER;

literal: integerLiteral | floatLiteral | STRING_LITERAL | CHAR_LITERAL | BOOL_LITERAL | NULL_LITERAL;
integerLiteral: DECIMAL_LITERAL | HEX_LITERAL | OCT_LITERAL | BINARY_LITERAL;
floatLiteral: FLOAT_LITERAL | HEX_FLOAT_LITERAL;
