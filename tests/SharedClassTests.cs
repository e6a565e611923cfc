/*
 * Tests SharedClass against real files. Each test builds scripts under its own random temp folder,
 * writes in Shift_JIS the replacepathlist.txt that the jobs read from the exe's startup folder,
 * runs one job and checks the files it leaves. Dispose removes the temp tree and all three list
 * files, so no test sees another's output.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace mivenor.kspfilepathreplacer.Tests {
    // One class, so the tests that share the list files next to the exe never run in parallel.
    public class SharedClassTests : IDisposable {
        /// <summary>
        /// Scripts and the replace list are written and read in this encoding, so the Japanese keys
        /// round-trip unchanged.
        /// </summary>
        private static readonly Encoding sjis = Encoding.GetEncoding("Shift_JIS");
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own random folder.
        /// </summary>
        private readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public SharedClassTests() {
            Directory.CreateDirectory(temp);
        }

        public void Dispose() {
            Directory.Delete(temp, true);
            // File.Delete does not throw for an absent file, so tests that never produced a given
            // list still clean up.
            foreach (string name in new[] { "usedpathlist.txt", "replacepathlist.txt", "movepathlist.txt" }) {
                File.Delete(ListFile(name));
            }
        }

        /// <summary>
        /// Creates any subfolders in the relative name first, then returns the full path so callers
        /// can assert on it later.
        /// </summary>
        private string Write(string name, string content, Encoding encoding) {
            string path = Path.Combine(temp, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content, encoding);
            return path;
        }

        private static string ListFile(string name) {
            return Application.StartupPath + @"\" + name;
        }

        private static void WriteList(string content) {
            // Only this list is ever written; both ReplacePath and MoveTargetFiles read it, as the
            // tests below show.
            File.WriteAllText(ListFile("replacepathlist.txt"), content, sjis);
        }

        [Fact]
        public void ExtractUsedPath_ListsEachPathOnceSorted() {
            // The two files are nested, one with CRLF and one with LF line ends, and both use
            // bgm\c.ogg; the key ファイル10 is matched as well as ファイル1.
            Write(@"src\a.ksp", "ファイル1=se\\b.wav\r\nファイル2=bgm\\c.ogg\r\n", sjis);
            Write(@"src\sub\b.ksp", "ファイル1=bgm\\c.ogg\nファイル10=a.png\n", sjis);

            SharedClass.ExtractUsedPath(Path.Combine(temp, "src"));

            // bgm\c.ogg appears only once, and a.png sorts before bgm and se; each row is the
            // path, a tab, then the same path again.
            Assert.Equal(new[] { "a.png\ta.png", "bgm\\c.ogg\tbgm\\c.ogg", "se\\b.wav\tse\\b.wav" },
                File.ReadAllLines(ListFile("usedpathlist.txt")));
        }

        [Fact]
        public void ReplacePath_WritesMappedScriptsAndKeepsSources() {
            string script = "ファイル1=se\\b.wav\r\nファイル2=bgm\\c.ogg\r\nファイル3=a.png\r\n";
            string source = Write(@"src\a.ksp", script, sjis);
            // Rows are old path, tab, new path; a.png has no row, so it must stay as written.
            WriteList("se\\b.wav\t音\\b.wav\r\nbgm\\c.ogg\tmusic\\c.ogg\r\n");

            SharedClass.ReplacePath(Path.Combine(temp, "src"), Path.Combine(temp, "out"));

            Assert.Equal("ファイル1=音\\b.wav\r\nファイル2=music\\c.ogg\r\nファイル3=a.png\r\n",
                File.ReadAllText(Path.Combine(temp, "out", "a.ksp"), sjis));
            // The source script is left unchanged, and the output keeps its relative name a.ksp
            // under out.
            Assert.Equal(script, File.ReadAllText(source, sjis));
        }

        [Fact]
        public void ReplacePath_ReplacesAPaddedPathOnce() {
            // Each value has a leading space, which the expected output keeps; each occurrence is
            // mapped exactly once, never to snd\snd\a.wav.
            Write(@"src\a.ksp", "ファイル1= a.wav\r\nファイル2= a.wav\r\n", sjis);
            WriteList("a.wav\tsnd\\a.wav\r\n");

            SharedClass.ReplacePath(Path.Combine(temp, "src"), Path.Combine(temp, "out"));

            Assert.Equal("ファイル1= snd\\a.wav\r\nファイル2= snd\\a.wav\r\n",
                File.ReadAllText(Path.Combine(temp, "out", "a.ksp"), sjis));
        }

        [Fact]
        public void MoveTargetFiles_MovesAndLogsEachPair() {
            string first = Write("first.txt", "1", Encoding.ASCII);
            string second = Write("second.txt", "2", Encoding.ASCII);
            string taken = Write("taken.txt", "3", Encoding.ASCII);
            string moved = Path.Combine(temp, "moved.txt");
            // The list holds full paths; the second pair targets a file that already exists, so
            // that move must fail while the first succeeds.
            WriteList(first + "\t" + moved + "\r\n" + second + "\t" + taken + "\r\n");

            SharedClass.MoveTargetFiles();

            Assert.False(File.Exists(first));
            Assert.Equal("1", File.ReadAllText(moved));
            Assert.Equal("2", File.ReadAllText(second));
            string log = File.ReadAllText(ListFile("movepathlist.txt"));
            // The log records each pair with Success or the exception type; StartsWith checks only
            // up to the type name.
            Assert.StartsWith(first + "\t" + moved + "\tSuccess" + Environment.NewLine + second + "\t" + taken + "\tSystem.IO.IOException", log);
        }

        [Fact]
        public void ErrorPaths_SameFolderAndBadListRows() {
            string source = Write(@"src\a.ksp", "ファイル1=a.png\r\n", sjis);
            string first = Write("first.txt", "1", Encoding.ASCII);
            string moved = Path.Combine(temp, "moved.txt");

            // The same folder as source and output, in any letter case or with a trailing separator,
            // throws before anything is written.
            WriteList("a.png\tb.png\r\n");
            Assert.Throws<ArgumentException>(() => SharedClass.ReplacePath(Path.Combine(temp, "src"), Path.Combine(temp, "src")));
            Assert.Throws<ArgumentException>(() => SharedClass.ReplacePath(Path.Combine(temp, "src"), Path.Combine(temp, "src") + Path.DirectorySeparatorChar));
            Assert.Throws<ArgumentException>(() => SharedClass.ReplacePath(Path.Combine(temp, "src"), Path.Combine(temp, "SRC")));
            // One file left shows that none of the rejected calls wrote into the source folder.
            Assert.Single(Directory.GetFiles(Path.Combine(temp, "src"), "*", System.IO.SearchOption.AllDirectories));
            Assert.Equal("ファイル1=a.png\r\n", File.ReadAllText(source, sjis));

            // A row with other than two fields is skipped.
            WriteList(first + "\t" + moved + "\tthird\r\n");
            SharedClass.MoveTargetFiles();
            Assert.True(File.Exists(first));
            // An empty log shows the bad row was skipped, not tried.
            Assert.Equal("", File.ReadAllText(ListFile("movepathlist.txt")));

            // A source path listed twice aborts the load, so nothing is moved.
            WriteList(first + "\t" + moved + "\r\n" + first + "\t" + moved + "2\r\n");
            // The second row differs only in its target, so the duplicate is by source path alone.
            Assert.Throws<ArgumentException>(() => SharedClass.MoveTargetFiles());
            Assert.True(File.Exists(first));
        }
    }
}
