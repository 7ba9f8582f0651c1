// The TI script grammar. Page parses each section as "<START>\n" + text + "\n<EOF>".
// Regenerate from inside src/ with: antlr3 tigrammar.g
grammar tigrammar;

options {
    language=CSharp3;
    output=AST;
}

tokens {
    IF='If'; ELSEIF='ElseIf'; ELSE='Else'; ENDIF='EndIf'; WHILE='While'; END='End'; INTERRUPT='Break';
    PLUS='+'; MINUS='-'; MULT='*'; DIV='/'; DIV_ZERO='\\\\'; EXP='^'; CONCAT='&';
    EQUAL='='; NOT_EQUAL='<>'; GREATER_THAN='>'; LESS_THAN='<'; GREATER_THAN_E='>='; LESS_THAN_E='<=';
    C_EQUAL='=='; C_NOT_EQUAL='!='; AND='&&'; OR='||'; NOT='~'; QUESTION='?';
    ASSIGN; IDSTMT; PROCEDURE_CALL; FUNCTION_CALL; EXPRESSIONS; EXPRESSIONS_AUX; PARENTHESIS_EXPR; NEG; CONDITION; CONSTANT;
}

@lexer::members {
    // A character that no token matches is thrown, so that Page reports it.
    public override void ReportError(RecognitionException e)
    {
        throw new System.Exception("error", e);
    }
}

@parser::members {
    // No single-token insertion or deletion: every mismatch reaches the rule's error node.
    protected override object RecoverFromMismatchedToken(IIntStream input, int ttype, BitSet follow)
    {
        throw new MismatchedTokenException(ttype, input, TokenNames);
    }
}

public program
    : '<START>' statements '<EOF>' EOF -> statements
    ;

statements
    : statement* -> ^(EXPRESSIONS_AUX statement*)
    ;

statement
    : ID EQUAL expression -> ^(ASSIGN[$ID] ID expression)
    | ID '(' arguments? ')' -> ^(PROCEDURE_CALL[$ID] ID ^(EXPRESSIONS arguments?))
    | ID -> ^(IDSTMT[$ID] ID)
    | IF^ expression statements elseIfPart* elsePart? ENDIF!
    | WHILE^ expression statements END!
    | INTERRUPT
    ;

elseIfPart
    : ELSEIF^ expression statements
    ;

elsePart
    : ELSE^ statements
    ;

arguments
    : expression (','! expression)*
    ;

expression
    : orExpression (QUESTION^ expression ':'! expression)?
    ;

orExpression
    : andExpression (OR^ andExpression)*
    ;

andExpression
    : notExpression (AND^ notExpression)*
    ;

notExpression
    : NOT^ notExpression
    | relationalExpression
    ;

relationalExpression
    : concatExpression ((EQUAL | NOT_EQUAL | LESS_THAN | GREATER_THAN | LESS_THAN_E | GREATER_THAN_E | C_EQUAL | C_NOT_EQUAL)^ concatExpression)?
    ;

concatExpression
    : additiveExpression (CONCAT^ additiveExpression)*
    ;

additiveExpression
    : multiplicativeExpression ((PLUS | MINUS)^ multiplicativeExpression)*
    ;

multiplicativeExpression
    : unaryExpression ((MULT | DIV | DIV_ZERO)^ unaryExpression)*
    ;

unaryExpression
    : MINUS unaryExpression -> ^(NEG[$MINUS] unaryExpression)
    | powerExpression
    ;

powerExpression
    : atom (EXP^ unaryExpression)?
    ;

atom
    : INT
    | FLOAT
    | STRING
    | ID '(' arguments? ')' -> ^(FUNCTION_CALL[$ID] ID ^(EXPRESSIONS arguments?))
    | ID
    | LP='(' expression ')' -> ^(PARENTHESIS_EXPR[$LP] expression)
    ;

ID : ('a'..'z' | 'A'..'Z' | '_') ('a'..'z' | 'A'..'Z' | '0'..'9' | '_')* ;

INT : '0'..'9'+ ;

FLOAT : '0'..'9'+ '.' '0'..'9'+ ;

STRING : '\'' ~('\'' | '\r' | '\n')* '\'' ;

COMMENT : '#' ~('\r' | '\n')* { $channel = 99; } ;

WS : (' ' | '\t' | '\r' | '\n')+ { $channel = 99; } ;
