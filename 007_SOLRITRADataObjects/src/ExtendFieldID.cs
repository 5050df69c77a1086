using SOLRITRA.SimpleLib;
using System.Linq.Expressions;

namespace SOLRITRA.DataObjects
{
    public static class ExtendFieldID
    { 
        /// <summary>
        /// Throws KeyNotFoundException when the ID is not registered in BasicFieldDefByID.
        /// </summary>
        public static BasicFieldDef GetBasicFieldDef(this FieldID fID) { return DO.BasicFieldDefByID[fID]; }
        /// <summary>
        /// Shared so the extension method can reach the registry without a parameter.
        /// </summary>
        public static DO_Singleton DO = DO_Singleton.Instance;//For the extension method to be visable throughout DO.
    }
}
