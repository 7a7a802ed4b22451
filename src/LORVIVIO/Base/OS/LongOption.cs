namespace LORVIVIO.Base.OS
{
    /// <summary>
    /// An option given as --Name value or -ShortName value.
    /// </summary>
    public sealed class LongOption
    {
        public enum ArgType
        {
            char_value
        }

        internal readonly string Name;
        internal readonly char ShortName;

        public LongOption(string sName, ArgType argType, char cShortName)
        {
            Name = sName;
            ShortName = cShortName;
        }
    } // LongOption
} // LORVIVIO.Base.OS
