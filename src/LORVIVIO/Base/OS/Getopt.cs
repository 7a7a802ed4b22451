using System.Collections.Generic;

namespace LORVIVIO.Base.OS
{
    /// <summary>
    /// Reads the options' values from the command line; this[long name] is null when absent.
    /// </summary>
    public sealed class Getopt
    {
        private readonly Dictionary<string, object> m_Values = new Dictionary<string, object>();

        public Getopt(string[] args, LongOption[] options)
        {
            for (int i = 0; i + 1 < args.Length; i++)
            {
                foreach (LongOption option in options)
                {
                    if (args[i] == "--" + option.Name || args[i] == "-" + option.ShortName)
                    {
                        m_Values[option.Name] = args[++i];
                        break;
                    }
                }
            }
        }

        public object this[string sLongName] => m_Values.GetValueOrDefault(sLongName);
    } // Getopt
} // LORVIVIO.Base.OS
