namespace SOLRITRA.SimpleLib.FileSupport
{
    /// <summary>
    /// Gives names to numeric image-metadata tag identifiers for GPS position, camera make and
    /// model, capture times and artist. Each hex value is the tag number itself, so a member only
    /// matches while its number stays exact.
    /// </summary>
    public enum ImagePropertyTag
    {
        GpsVer = 0x0000,
        GpsLatitudeRef = 0x0001,
        GpsLatitude = 0x0002,        
        GpsLongitudeRef = 0x0003,
        GpsLongitude = 0x0004,
        GpsAltitudeRef = 0x0005,
        GpsAltitude = 0x0006,

        EquipMake = 0x010F,
        EquipModel = 0x0110,

        DateTimeTaken = 0x0132,
        Artist = 0x013B,

        ExifDTOrig = 0x9003
    }
}
