/*
 * Names the default mobile folders: a root, one folder per content kind, and a custom root.
 */
namespace SOLRITRA.SimpleLib
{
    public enum DefaultMobileFolderType
    {
        MobileRoot,
        MobileImage,
        MobileVideo,
        MobileAudio,
        MobileNotes,
        MobileDocuments,
        MobileOther,
        CustomRoot
    }
}
