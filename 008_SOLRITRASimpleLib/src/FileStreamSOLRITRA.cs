using System.IO;

namespace SOLRITRA.SimpleLib
{
    /// <summary>
    /// The file stream that paged files are written and read through.
    /// </summary>
    public class FileStreamSOLRITRA : FileStream
    {
        public FileStreamSOLRITRA(string path, FileMode mode, FileAccess access)
            : base(path, mode, access)
        {
        }

        public FileStreamSOLRITRA(string path, FileMode mode, FileAccess access, FileShare share)
            : base(path, mode, access, share)
        {
        }

        public FileStream FileStream => this;

        public void CloseAndDispose()
        {
            Close();
            Dispose();
        }
    }
}
