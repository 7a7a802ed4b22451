/*
 * Builds a zip in a fresh temporary folder, runs the assembly's entry point with command-line
 * arguments, and checks the exit code, the extracted files and the meta file's lines.
 */
using System.IO;
using System.IO.Compression;
using LORVIVIO.Pipeline.Util.Animation;
using Xunit;

namespace ClipGroup.Tests
{
    /// <summary>
    /// Runs the program's entry point as a user's run does, in a temporary folder.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Each test instance gets its own temporary folder; the trailing slash lets paths be built
        /// by concatenation.
        /// </summary>
        private readonly string m_Directory = Directory.CreateTempSubdirectory().FullName + "/";

        private static int Run(params string[] args)
        {
            // The entry point is static, so the target is null, and the args array is passed as
            // its single parameter.
            return (int)typeof(GroupFactory).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void ExtractsClipsAndWritesGroups()
        {
            using (ZipArchive zipArchive = ZipFile.Open(m_Directory + "hero.zip", ZipArchiveMode.Create))
            {
                // notes.txt is not a .clip, and idle.clip sits at the root, so it groups under the
                // zip's name.
                foreach (string sName in new[] { "walk/step.clip", "run/fast.clip", "walk/turn.clip", "idle.clip", "notes.txt" })
                {
                    using (StreamWriter writer = new StreamWriter(zipArchive.CreateEntry(sName).Open()))
                    {
                        writer.Write(sName);
                    }
                }
            }

            Assert.Equal(0, Run("--zip", m_Directory + "hero.zip", "-o", m_Directory + "out", "--metafile", m_Directory + "clips.meta"));
            Assert.Equal("walk/turn.clip", File.ReadAllText(m_Directory + "out/walk/turn.clip"));
            Assert.False(File.Exists(m_Directory + "out/notes.txt"));
            // Groups appear in order of first entry, with walk's two paths joined in entry order.
            Assert.Equal(new[] { "walk=walk/step.clip;walk/turn.clip", "run=run/fast.clip", "hero=idle.clip" }, File.ReadAllLines(m_Directory + "clips.meta"));
        }

        [Fact]
        public void FailsWithoutZip()
        {
            // Without --zip, the run must return -1 and write no meta file.
            Assert.Equal(-1, Run("--outdir", m_Directory + "out", "--metafile", m_Directory + "clips.meta"));
            Assert.False(File.Exists(m_Directory + "clips.meta"));
        }
    } // ProgramTests
} // ClipGroup.Tests
