using System.IO;
using System.IO.Compression;
using System.Linq;

namespace LORVIVIO.Pipeline.Util.Animation
{
    /// <summary>
    /// Extracts the .clip files of a zip and writes their groups to a dictionary meta file.
    /// </summary>
    public static class GroupFactory
    {
        /// <summary>
        /// Writes a "group=path;path" line per folder, the zip's name for its root. False on any failure.
        /// </summary>
        public static bool ExtractAndCreateClipGroups(string sZipFile, string sOutputDirectory, string sDictionaryMeta)
        {
            try
            {
                using (ZipArchive zipArchive = ZipFile.OpenRead(sZipFile))
                {
                    ZipArchiveEntry[] aClips = zipArchive.Entries.Where(entry => entry.Name.EndsWith(".clip")).ToArray();
                    foreach (ZipArchiveEntry entry in aClips)
                    {
                        string sTarget = Path.Combine(sOutputDirectory, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(sTarget));
                        entry.ExtractToFile(sTarget, true);
                    }
                    File.WriteAllLines(sDictionaryMeta, aClips.Select(entry => entry.FullName)
                        .GroupBy(sPath => sPath.Contains('/') ? sPath[..sPath.LastIndexOf('/')] : Path.GetFileNameWithoutExtension(sZipFile))
                        .Select(group => group.Key + "=" + string.Join(";", group)));
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    } // GroupFactory
} // LORVIVIO.Pipeline.Util.Animation
