/*
 * A plain list of FieldID values with no added behaviour.
 */
using System.Collections.Generic;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class FieldList : List<FieldID>
    {
        public FieldList()
        {

        }
    }
}
