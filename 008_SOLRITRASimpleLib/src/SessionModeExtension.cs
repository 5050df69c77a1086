using System;
using System.IO;

namespace SOLRITRA.SimpleLib
{
    public static class SessionModeExtension
    {
        /// <summary>
        /// Get a string value of SessionMode
        /// </summary>
        /// <param name="sessMode"></param>
        /// <returns>String of Session Mode</returns>
        public static string AsString(this SessionMode sessMode)
        {
            // None and any integer cast to SessionMode outside GOV and KTR throw rather than
            // return a string.
            switch (sessMode)
            {
                case SessionMode.GOV:
                    return "GOV";
                case SessionMode.KTR:
                    return "KTR";
                default:
                    throw new InvalidDataException("Session mode not set");
            }
        }
    }
}
