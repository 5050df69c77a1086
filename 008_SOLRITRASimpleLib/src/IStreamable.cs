/*
 * Contract for objects that write themselves to, and read themselves from, a Stream.
 */
using System.IO;

namespace SOLRITRA.SimpleLib
{
    public interface IStreamable
    {
        void SaveToStream(Stream s);
        void LoadFromStream(Stream s);
    }
}
