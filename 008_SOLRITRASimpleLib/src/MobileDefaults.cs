/*
 * Static tables that name each mobile folder kind, sort those kinds into groups, and pick the
 * folder for a file category. RootFolderTypes holds the two root kinds. FrozenFolderTypes starts
 * from a copy of that set and adds the six content folders, so it covers every kind that has a
 * name in DefaultMobileFolderName. MobileFolderTypeByFileCategory turns a category into a folder
 * kind, and that kind is then looked up in DefaultMobileFolderName to get the folder's name.
 */
using SOLRITRA.SimpleLib.FileSupport;

using System.Collections.Generic;

namespace SOLRITRA.SimpleLib
{
    public static class MobileDefaults
    {
        /// <summary>
        /// Readonly only stops reassigning the field; any entry changed through it is seen by every
        /// caller.
        /// </summary>
        public static readonly Dictionary<DefaultMobileFolderType, string> DefaultMobileFolderName = new Dictionary<DefaultMobileFolderType, string>()
        {
            { DefaultMobileFolderType.MobileRoot           , "Mobile"      },
            { DefaultMobileFolderType.MobileImage          , "Images"      },
            { DefaultMobileFolderType.MobileVideo          , "Video"       },
            { DefaultMobileFolderType.MobileAudio          , "Audio"       },
            { DefaultMobileFolderType.MobileNotes          , "Notes"       },
            { DefaultMobileFolderType.MobileDocuments      , "Documents"   },
            { DefaultMobileFolderType.MobileOther          , "Other"       },
            { DefaultMobileFolderType.CustomRoot           , "SOLRITRA"         }
        };

        public static readonly HashSet<DefaultMobileFolderType> RootFolderTypes = new HashSet<DefaultMobileFolderType>
        {
            DefaultMobileFolderType.MobileRoot,
            DefaultMobileFolderType.CustomRoot
        };

        /// <summary>
        /// The copy constructor seeds both root kinds before the initializer adds the rest. A kind
        /// added to RootFolderTypes later does not appear here.
        /// </summary>
        public static readonly HashSet<DefaultMobileFolderType> FrozenFolderTypes = new HashSet<DefaultMobileFolderType>(RootFolderTypes)
        {
            DefaultMobileFolderType.MobileImage,
            DefaultMobileFolderType.MobileVideo,
            DefaultMobileFolderType.MobileAudio,
            DefaultMobileFolderType.MobileNotes,
            DefaultMobileFolderType.MobileDocuments,
            DefaultMobileFolderType.MobileOther,
        };

        /// <summary>
        /// For example, FileCategory.Image gives MobileImage, whose name is "Images". A category
        /// with no entry makes the indexer throw KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<FileCategory, DefaultMobileFolderType> MobileFolderTypeByFileCategory = new Dictionary<FileCategory, DefaultMobileFolderType>()
        {
            { FileCategory.Audio    , DefaultMobileFolderType.MobileAudio     },
            { FileCategory.Document , DefaultMobileFolderType.MobileDocuments },
            { FileCategory.Image    , DefaultMobileFolderType.MobileImage     },
            { FileCategory.Notes    , DefaultMobileFolderType.MobileNotes     },
            { FileCategory.Other    , DefaultMobileFolderType.MobileOther     },
            { FileCategory.Video    , DefaultMobileFolderType.MobileVideo     }
        };
    }
}
