using SOLRITRA.SimpleLib;
using System;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Default is 0, so an unset layout behaves as CodeOnly.
    /// </summary>
    public enum LookupEditorLayoutType
    {
        // Defaults to CodeOnly layout
        Default,

        // 1st combobox widget showing codes (no titles) & 
        // a read-only textblock showing the selected code's corresponding title
        CodeOnly,

        // Single combobox widget showing titles (no codes)
        TitleOnly,

        // 1st combobox widget showing codes; 
        // 2nd widget showing a corresponding title for each code
        // Selecting a code in 1st widget selects the corresponding title in the 2nd one and vice-versa
        // Titles include codes inside "()" braces
        CodeAndTitleAdjacent
    }
}
