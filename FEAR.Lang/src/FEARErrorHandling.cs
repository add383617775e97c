/*
 * Abstract base for language diagnostics that stores a position, a message, the offending symbol
 * and an error category, with the category enum alongside.
 */
namespace FEAR;

public abstract class FEARErrorBase
{
    public string Symbol { get; set; }
    public int Line { get; set; }
    public int CharPositionInLine { get; set; }
    public string Message { get; set; }
    public FEARErrorType ErrorType { get; set; }
    /// <summary>
    /// The constructor leaves this at 0 and puts its column argument in CharPositionInLine.
    /// </summary>
    public int Column { get; set; }

    public override string ToString() => $"Error at line {Line}:{CharPositionInLine} - {Message}";

    public FEARErrorBase(int line, int column, string message, string symbol, FEARErrorType errorType)
    {
        this.Line = line;
        this.CharPositionInLine = column;
        this.Message = message;
        this.Symbol = symbol;
        this.ErrorType = errorType;
    }
}

public enum FEARErrorType
{
    Semantic,
    MissingProperty,
    TypeMismatch,
}
