namespace ConvertWordToVideo4dots
{
    /// <summary>
    /// Encoder arguments of one output format: MainArgs for the codec, FilterArgs appended to the
    /// filters of the joining commands (empty: none).
    /// </summary>
    public class OutputFormatArgs
    {
        public string MainArgs = "";
        public string FilterArgs = "";
    }
}
