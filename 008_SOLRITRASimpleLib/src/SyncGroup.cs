/*
 * Wraps a sync-group number from 1 to 10 as an object compared by value, falling back to DEFUNCT
 * whenever the given number, code or name is not recognised. It can be built from an int, from a
 * one-letter code through the string constructor, or from a full group name through the implicit
 * string conversion, and the two string routes read the text differently. Equality and hashing use
 * only the stored number, and SyncGroupName looks up its display name.
 */
using System.Collections.Generic;
using System.Linq;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.SimpleLib
{
   public class SyncGroup
   {
      public int AsInteger
      {
         get { return syncGroupBase; }
      }

      public const int CONTRACT = 1;
      public const int DEFUNCT  = 2;
      public const int DISTRICT = 3;
      public const int SYSTEM   = 4;
      public const int USER     = 5;
      public const int KTR      = 6;
      public const int METADATA = 7;
      public const int NONE     = 8;
      public const int SELLANO    = 9;
      public const int SPECIAL  = 10;
      /// <summary>
      /// R4000 and R8000 alias DISTRICT, K8000 aliases KTR and X00000 aliases NONE, so they compare
      /// equal to those groups and report the same name.
      /// </summary>
      public const int R4000    = DISTRICT;
      public const int R8000    = DISTRICT;
      public const int K8000    = KTR;
      public const int X00000   = NONE;

      /// <summary>
      /// Every number from CONTRACT to SPECIAL has a name here, so the lookup in SyncGroupName
      /// always finds the stored number.
      /// </summary>
      private static readonly Dictionary<int, string> syncGroupNames = new Dictionary<int, string>
                                                                       {
                                                                          {CONTRACT, "CONTRACT"},
                                                                          {DEFUNCT,  "DEFUNCT"},
                                                                          {DISTRICT, "DISTRICT"},
                                                                          {SYSTEM,   "SYSTEM"},
                                                                          {USER,     "USER"},
                                                                          {KTR,      "KTR"},
                                                                          {METADATA, "METADATA"},
                                                                          {NONE,     "NONE"},
                                                                          {SELLANO,    "SELLANO"},
                                                                          {SPECIAL,  "SPECIAL"},
                                                                       };

      /// <summary>
      /// DEFUNCT has no letter code, so the string constructor can yield it only as the fallback.
      /// </summary>
      private static readonly Dictionary<string, int> syncGroupByCode = new Dictionary<string, int>
                                                                        {
                                                                           {"C", CONTRACT},
                                                                           {"D", DISTRICT},
                                                                           {"E", SELLANO},
                                                                           {"K", KTR},
                                                                           {"M", METADATA},
                                                                           {"S", SYSTEM},
                                                                           {"U", USER},
                                                                           {"X", NONE},
                                                                           {"Z", SPECIAL}
                                                                        };

      /// <summary>
      /// Stays DEFUNCT unless a constructor accepts its input; being readonly, it never changes
      /// after construction.
      /// </summary>
      private readonly int syncGroupBase = DEFUNCT;

      public SyncGroup(int syncgroup)
      {
         // Out-of-range numbers such as 0 or 11 leave the default, DEFUNCT.
         if (syncgroup >= CONTRACT && syncgroup <= SPECIAL)
         {
            syncGroupBase = syncgroup;
         }
      }

      public SyncGroup(string syncGroupCode)
      {
         if (!string.IsNullOrEmpty(syncGroupCode))
         {
            // Only the uppercased first character counts: "district" and "defunct" both give "D"
            // and so DISTRICT, while "q" matches nothing and stays DEFUNCT.
            var scgUpper = syncGroupCode[0].ToString().ToUpper();
            if (syncGroupByCode.ContainsKey(scgUpper))
            {
               syncGroupBase = syncGroupByCode[scgUpper];
            }
         }

      }

      /// <summary>
      /// Reads the field directly, so converting a null SyncGroup to int throws
      /// NullReferenceException.
      /// </summary>
      public static implicit operator int(SyncGroup value) { return (value.syncGroupBase); }
      public static implicit operator SyncGroup(int value) { return new SyncGroup(value); }
      /// <summary>
      /// Matches the whole uppercased name against syncGroupNames, unlike the string constructor:
      /// "defunct" gives DEFUNCT here, but new SyncGroup("defunct") gives DISTRICT. Unknown, null
      /// or empty text gives DEFUNCT.
      /// </summary>
      public static implicit operator SyncGroup(string value)
      {
         int iBase = DEFUNCT;

         if (!string.IsNullOrEmpty(value))
         {
            var upperValue = value.ToUpper();
            if (syncGroupNames.ContainsValue(upperValue))
            {
               iBase = syncGroupNames.First(x => x.Value == upperValue).Key;
            }
         }

         return new SyncGroup(iBase);
      }


      /// <summary>
      /// Two nulls are equal and a single null is not; otherwise the stored numbers are compared,
      /// so a group built from R4000 equals one built from DISTRICT.
      /// </summary>
      public static bool operator ==(SyncGroup a, SyncGroup b)
      {
         if (ReferenceEquals(a, b)) return true;
         if ((object)a == null || (object)b == null) return false;
         return a.syncGroupBase == b.syncGroupBase;
      }
      public static bool operator !=(SyncGroup a, SyncGroup b) { return !(a == b); }
      public override int GetHashCode() { return (syncGroupBase.GetHashCode()); }

      /// <summary>
      /// Agrees with ==, and GetHashCode uses the same number, so equal groups hash alike as
      /// dictionary keys.
      /// </summary>
      public override bool Equals(object obj)
      {
         if (obj == null)  return (false);
         var sg = obj as SyncGroup;
         if (sg == null)  return (false);
         if (sg.syncGroupBase == syncGroupBase) { return true; }
         return (false);
      }

      /// <summary>
      /// Gives, for example, "SyncGroup.DISTRICT" for DISTRICT and for its aliases.
      /// </summary>
      public override string ToString()
      {
         return ("SyncGroup." + SyncGroupName);
      }

      public string SyncGroupName{ get { return (syncGroupNames[syncGroupBase]); } }
   }
}
