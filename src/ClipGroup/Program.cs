using System;
using System.IO;
using LORVIVIO.Base.OS;
using LORVIVIO.Pipeline.Util.Animation;

namespace ClipGroup
{
    /// <summary>
    /// Console application
    /// --zip
    /// zip file to extract .clip files
    /// --outdir
    /// Directory to extract it to
    /// --metafile
    /// Meta file for the dictionary
    /// </summary>
    internal sealed class Program
    {
        /// <summary>
        /// Exit codes returned by Main; any failure from the group factory collapses to -1, so
        /// callers can only tell success from failure, not the cause.
        /// </summary>
        static readonly int EXIT_SUCCESS = 0;
        static readonly int EXIT_ERROR = -1;

        /// <summary>
        /// Long option names must match the keys used to read values back from getopt.
        /// </summary>
        static readonly string OPTION_ZIP = "zip";
        static readonly string OPTION_OUTDIR = "outdir";
        static readonly string OPTION_DICTIONARY_META = "metafile";

        /// <summary>
        /// Program Entry Point
        /// </summary>
        /// <param name="args"></param>
        [STAThread]
        static int Main(string[] args)
        {
            // Always overwritten below; the initial value never reaches the return.
            int iReturn = EXIT_SUCCESS;

            Getopt getopt = new Getopt(args,
            new LongOption[] {
                new LongOption(OPTION_ZIP, LongOption.ArgType.char_value, 'z'),
                new LongOption(OPTION_OUTDIR, LongOption.ArgType.char_value, 'o'),
                new LongOption(OPTION_DICTIONARY_META, LongOption.ArgType.char_value, 'm')
            });

            // The "as string" cast yields null when an option is absent, and that null is passed
            // on unchecked to the factory.
            string sZipFile = getopt[OPTION_ZIP] as string;
            string sOutputDirectory = getopt[OPTION_OUTDIR] as string;
            string sDictionaryMeta = getopt[OPTION_DICTIONARY_META] as string;

            iReturn = GroupFactory.ExtractAndCreateClipGroups(sZipFile, sOutputDirectory, sDictionaryMeta) ? EXIT_SUCCESS : EXIT_ERROR;

            return iReturn;
        }
    } // Program
} // ClipGroup
