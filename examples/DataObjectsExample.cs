/*
 * Works in a unique temp folder, which is removed at the end. A source folder with two files is
 * packed into one package file. That file is unpacked into a version folder, and the files found
 * there are listed with their sizes. Next, three patches keyed by Build are looked up by key and
 * listed by Title. Finally, two settings are written, saved, and read back through a second
 * instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SOLRITRA.DataObjects;
using SOLRITRA.SimpleLib;

namespace Examples
{
    /// <summary>
    /// The data objects library: a folder packed into a file package and unpacked as a version
    /// folder, a keyed bound collection sorted by a property, and settings saved to a paged file.
    /// Run under Mono with MONO_IOMAP=all, as the package paths use "\".
    /// </summary>
    public static class DataObjectsExample
    {
        public class Patch
        {
            public int Build { get; set; }
            public string Title { get; set; }
        }

        public static void Run()
        {
            // The GUID keeps separate runs from sharing or deleting each other's files.
            string work = Path.Combine(Path.GetTempPath(), "DataObjectsExample_" + Guid.NewGuid().ToString("N"));
            string source = Path.Combine(work, "source");
            Directory.CreateDirectory(source);
            File.WriteAllText(Path.Combine(source, "readme.txt"), "RMS client files");
            File.WriteAllBytes(Path.Combine(source, "client.dll"), new byte[4096]);

            FilePackage package = new FilePackage();
            package.AddFileToPackage(Path.Combine(source, "*.*"), "\\");
            string packageFile = Path.Combine(work, "3.0.0.5.pkg");
            // Make returns whether the package was written; the file size shows what it holds.
            Console.WriteLine("Package made:   " + package.Make(packageFile) + ", " + new FileInfo(packageFile).Length + " bytes");
            string version = Path.Combine(work, "3.0.0.5");
            Console.WriteLine("Extracted:      " + new FilePackage().ExtractFullFolder(packageFile, version));
            // Sorted so that the listing does not depend on the order the file system returns.
            foreach (string file in Directory.GetFiles(version).OrderBy(f => f))
            {
                Console.WriteLine("                " + Path.GetFileName(file) + " (" + new FileInfo(file).Length + " bytes)");
            }

            // "Build" names the key property, so FindObject(6) below finds the patch whose Build
            // is 6.
            BoundEnumerable<int, Patch> patches = new BoundEnumerable<int, Patch>("Build");
            patches.Add(new Patch { Build = 7, Title = "Scheduling" });
            patches.Add(new Patch { Build = 5, Title = "Contracts" });
            patches.Add(new Patch { Build = 6, Title = "Payments" });
            // Sorting on Title should list 5 Contracts, 6 Payments, 7 Scheduling instead of the
            // insertion order 7, 5, 6.
            patches.SetSortOptions(new UIInfoString(null, "Title") { Title = "Title" });
            Console.WriteLine("Patch 6:        " + patches.FindObject(6).Title);
            Console.WriteLine(patches.SortDescription + ": " + string.Join(", ", patches.GetList().Select(p => p.Build + " " + p.Title)));

            // The folder is given with a trailing separator, separate from the file name.
            SOLRITRASettings settings = new SOLRITRASettings(work + Path.DirectorySeparatorChar, "settings.dat");
            settings.WriteString("Launcher", "Ring", "Pilot");
            settings.WriteInt("Launcher", "Kept versions", 3);
            settings.SaveToFile();
            SOLRITRASettings loaded = new SOLRITRASettings(work + Path.DirectorySeparatorChar, "settings.dat");
            // The keys are read in lower case although they were written as "Launcher" and "Ring",
            // so the output shows whether lookups ignore case.
            Console.WriteLine("Settings read:  ring " + loaded.ReadString("launcher", "ring") + ", kept versions " + loaded.ReadInt("launcher", "kept versions"));

            // The recursive delete also removes the package, the version folder and settings.dat.
            Directory.Delete(work, true);
        }
    }
}
