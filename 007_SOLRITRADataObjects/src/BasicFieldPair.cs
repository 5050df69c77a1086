/*
 * Matches each field of a list with the field of the same FieldID in a BasicFields collection. The
 * pairs keep the list's order, and fields with no match are skipped.
 */
using SOLRITRA.SimpleLib;
using System.Collections.Generic;
namespace SOLRITRA.DataObjects
{
    public class BasicFieldPair
    {
        public BasicField Field1;
        public BasicField Field2;
        public static List<BasicFieldPair> GetFieldPairs(List<BasicField> basicFieldList1, BasicFields basicFields2)
        {
            List<BasicFieldPair> lBFPResult = new List<BasicFieldPair>();
            for (int i = 0; i < basicFieldList1.Count; ++i)
            {
                BasicField bf1 = basicFieldList1[i];
                // Fields are matched by ID only, so the two names may differ.
                BasicField bf2 = basicFields2.FindField(bf1.FieldID);
                if (bf2 != null)
                    lBFPResult.Add(new BasicFieldPair(bf1, bf2));
            }
            return lBFPResult;
        }
        public BasicFieldPair(BasicField field1, BasicField field2)
        {
            Field1 = field1;
            Field2 = field2;
        }
    }
}
