/*
 * Scans a folder tree for .ksp scripts read as Shift_JIS, pulls path values out of numbered key
 * lines, and works with a two-column tab-separated list kept beside the executable.
 * ExtractUsedPath writes every distinct path found to usedpathlist.txt. ReplacePath loads
 * replacepathlist.txt through ReplaceDic and writes rewritten copies of the scripts to an output
 * folder. MoveTargetFiles reads the same list, moves each file in the first column to the path in
 * the second, and logs each outcome. getFilePathList is the extractor shared by both scan methods.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using System.Text.RegularExpressions;
using System.Text;
using System.Windows.Forms;
using mivenor.kspfilepathreplacer.My;

namespace mivenor.kspfilepathreplacer {
    public class SharedClass {
        public static void ExtractUsedPath(string folderpath) {
            List<string> usedpathlist = new List<string>();
            System.Collections.ObjectModel.ReadOnlyCollection<string> kspfilelist = My.MyProject.Computer.FileSystem.GetFiles(folderpath, Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories, "*.ksp");
            foreach (string kspfilepath in kspfilelist) {
                string filecontent = "";
                try {
                    filecontent = My.MyProject.Computer.FileSystem.ReadAllText(kspfilepath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                } catch (Exception ex) {
                    throw;
                }

                // getFilePathList only removes duplicates within one file, so this check removes
                // them across files: a path used in two scripts is listed once.
                foreach (string fpath in getFilePathList(filecontent)) {
                    if (!usedpathlist.Contains(fpath)) {
                        usedpathlist.Add(fpath);
                    }
                }
            }
            usedpathlist.Sort();
            System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
            foreach (string path in usedpathlist) {
                // Each path is written to both columns, in the same layout ReplaceDic reads, so
                // editing the second column turns this file into a replacement list.
                sbuilder.AppendLine(path + "\t" + path);
            }
            string fileoutputpath = Application.StartupPath + @"\usedpathlist.txt";
            try {
                My.MyProject.Computer.FileSystem.WriteAllText(fileoutputpath, sbuilder.ToString(), false);
            } catch (Exception ex1) {
                throw;
            }
        }
        private static List<string> getFilePathList(string kspstring) {
            List<string> pathlist = new List<string>();

            // Captures everything after "=" up to the line end, for keys made of the fixed prefix
            // and one or more digits. For example, the prefix followed by "12= C:\a.wav " yields "
            // C:\a.wav ", which is trimmed below.
            string pathpattern = "ファイル[0-9]{1,}=([^\\r\\n]*)";

            Regex pathpatternreg = new Regex(pathpattern);
            string replace_path;
            foreach (Match pmatch in pathpatternreg.Matches(kspstring)) {
                // The trimmed value is what ReplacePath looks up and searches for, so the
                // surrounding spaces in the script text are left untouched.
                replace_path = Strings.Trim(pmatch.Groups[1].Value);
                if (!pathlist.Contains(replace_path)) {
                    pathlist.Add(replace_path);
                }

            }
            return pathlist;
        }
        public static void ReplacePath(string sourcepath, string outputpath) {
            // Both folders are made full paths without a trailing separator and are then compared
            // ignoring case, which keeps the output from overwriting the source scripts.
            if (Operators.CompareString(System.IO.Path.GetFullPath(sourcepath).TrimEnd('\\', '/'), System.IO.Path.GetFullPath(outputpath).TrimEnd('\\', '/'), true) == 0)
            {
                throw new ArgumentException("抽出元フォルダと出力先フォルダを同一に設定することはできません。");
            }
            if (Microsoft.VisualBasic.FileIO.FileSystem.DirectoryExists(outputpath) == false)
            {
                Microsoft.VisualBasic.FileIO.FileSystem.CreateDirectory(outputpath);
            }
            System.Collections.ObjectModel.ReadOnlyCollection<string> kspfilelist = My.MyProject.Computer.FileSystem.GetFiles(sourcepath, Microsoft.VisualBasic.FileIO.SearchOption.SearchAllSubDirectories, "*.ksp");
            Dictionary<string, string> pathdic = ReplaceDic();
            foreach (string kspfilepath in kspfilelist) {
                string filecontent = "";

                try {
                    filecontent = My.MyProject.Computer.FileSystem.ReadAllText(kspfilepath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                } catch (Exception ex) {
                    throw;
                }

                // Only paths with an entry in the list are rewritten, and each one is rewritten at
                // every occurrence in the file. Regex.Escape makes the search match the path
                // literally.
                foreach (string fpath in getFilePathList(filecontent)) {
                    if (pathdic.ContainsKey(fpath)) {
                        filecontent = System.Text.RegularExpressions.Regex.Replace(filecontent, System.Text.RegularExpressions.Regex.Escape(fpath), pathdic[fpath]);
                    }
                }
                // Only the file name is kept, so scripts from subfolders land flat in the output
                // folder. With append set to false, a later script with the same name replaces an
                // earlier one.
                string outputkspfpath = System.IO.Path.Combine(outputpath, System.IO.Path.GetFileName(kspfilepath));
                try {
                    My.MyProject.Computer.FileSystem.WriteAllText(outputkspfpath, filecontent, false, System.Text.Encoding.GetEncoding("Shift_JIS"));
                } catch (Exception ex1) {
                    throw;
                }

            }
        }
        private static Dictionary<string, string> ReplaceDic() {
            Dictionary<string, string> pathdic = new Dictionary<string, string>();
            string filepath = Application.StartupPath + @"\replacepathlist.txt";
            string delimiter = "\t";

            // The list is read from the startup folder as Shift_JIS. A missing file makes the
            // constructor throw before anything is read.
            using (TextFieldParser tfp = new TextFieldParser(filepath, System.Text.Encoding.GetEncoding("Shift_JIS")))
            {
                tfp.SetDelimiters(delimiter);
                while (!tfp.EndOfData) {
                    string[] cols = tfp.ReadFields();
                    // Rows with any other field count are skipped. A repeated first column makes
                    // Add throw, which ends the load.
                    if (cols.Length == 2) {
                        pathdic.Add(cols[0], cols[1]);
                    }

                }
            }
            return pathdic;
        }
        public static void MoveTargetFiles() {
            Dictionary<string, string> pathdic = ReplaceDic();
            System.Text.StringBuilder sbuilder = new System.Text.StringBuilder();
            string output = "";
            foreach (KeyValuePair<string, string> pair in pathdic) {
                string currentfile = pair.Key;
                string outputfile = pair.Value;
                output = currentfile + "\t" + outputfile + "\t";
                try {
                    // With overwrite set to false, an existing destination raises an exception.
                    // The catch writes the exception text into the third column and the loop moves
                    // on to the next entry.
                    Microsoft.VisualBasic.FileIO.FileSystem.MoveFile(currentfile, outputfile, false);
                    sbuilder.AppendLine(output + "Success");
                } catch (Exception ex) {
                    sbuilder.AppendLine(output + ex.ToString());
                }



            }
            // The log is written once, after every move has been tried, and it replaces any
            // earlier log.
            string fileoutputpath = Application.StartupPath + @"\movepathlist.txt";
            try {
                My.MyProject.Computer.FileSystem.WriteAllText(fileoutputpath, sbuilder.ToString(), false);
            } catch (Exception ex1) {
                throw;
            }
        }
    }
}
