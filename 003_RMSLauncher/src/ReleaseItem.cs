/*
 * Holds one release: its patch version text, an optional release date and a downloaded flag.
 */
using System;

public class ReleaseItem
{
    public string patchVersion { get; set; }
    public DateTime? releaseDate { get; set; }
    public bool isDownloaded { get; set; }
}
