using DBDictionaryRMS;
using SOLRITRA.SimpleLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DictionaryGen
{
    /// <summary>
    /// Makes the resource DataDictionary loads: the tables, fields, references and constraints of
    /// the source text, each list written by ProtoHelper and length-prefixed by Streamer, in the
    /// order they are read back.
    /// Usage: DictionaryGen DataDictionary.txt DataDictionary.bin
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var sections = ReadSections(args[0]);
            using (var output = File.Create(args[1]))
            {
                WriteBlock(output, Rows<DATA_TABLE>(sections, "DATA_TABLE"));
                WriteBlock(output, Rows<DATA_FIELD>(sections, "DATA_FIELD"));
                WriteBlock(output, Rows<DATA_REFERENCE>(sections, "DATA_REFERENCE"));
                WriteBlock(output, Rows<CONSTRAINT>(sections, "CONSTRAINT"));
            }
            return 0;
        }

        private static void WriteBlock<T>(Stream output, List<T> items)
        {
            using (var block = ProtoHelper.Serialize(items))
            {
                Streamer.WriteByteArray(output, block.ToArray());
            }
        }

        /// <summary>
        /// A "[NAME]" line opens a section; its first row names the columns. Cells are split on
        /// '|'; blank lines and lines starting with '#' are skipped.
        /// </summary>
        private static Dictionary<string, List<string[]>> ReadSections(string path)
        {
            var sections = new Dictionary<string, List<string[]>>();
            List<string[]> rows = null;
            foreach (var line in File.ReadAllLines(path).Select(l => l.Trim()))
            {
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("["))
                    sections[line.Trim('[', ']')] = rows = new List<string[]>();
                else
                    rows.Add(line.Split('|').Select(c => c.Trim()).ToArray());
            }
            return sections;
        }

        /// <summary>
        /// One object per row; each cell sets the property its column names. An empty cell leaves
        /// the property unset.
        /// </summary>
        private static List<T> Rows<T>(Dictionary<string, List<string[]>> sections, string name) where T : new()
        {
            var header = sections[name][0];
            var list = new List<T>();
            foreach (var cells in sections[name].Skip(1))
            {
                if (cells.Length != header.Length)
                    throw new FormatException(name + ": " + string.Join("|", cells) + " has " + cells.Length + " cells, the header " + header.Length);
                var item = new T();
                for (int i = 0; i < header.Length; i++)
                {
                    if (cells[i].Length == 0)
                        continue;
                    var property = typeof(T).GetProperty(header[i]);
                    var type = property.PropertyType;
                    property.SetValue(item, type.IsEnum ? Enum.Parse(type, cells[i]) : Convert.ChangeType(cells[i], type, CultureInfo.InvariantCulture));
                }
                list.Add(item);
            }
            return list;
        }
    }
}
