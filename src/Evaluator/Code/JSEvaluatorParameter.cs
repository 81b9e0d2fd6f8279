namespace Evaluator.Code
{
    /// <summary>
    /// A value for a {@N} or {@Name} mark of a JSEvaluator statement.
    /// </summary>
    public class JSEvaluatorParameter
    {
        public const int INTEGER = 0;
        public const int DOUBLE = 1;
        public const int STRING = 2;
        public const int OBJECT = 3;

        public int ParameterType { get; set; }
        public object ParameterValue { get; set; }
    }
}
