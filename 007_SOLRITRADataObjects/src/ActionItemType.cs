/*
 * Pairs a table name with a display title; converting an instance to string yields the title, and
 * converting a null instance throws.
 */
namespace SOLRITRA.DataObjects
{
    public class ActionItemType
    {
        public ActionItemType(string tableName, string title)
        {
            this.TableName = tableName;
            this.Title = title;
        }
        public string Title { get; protected set; }
        public string TableName { get; protected set; }
        public static implicit operator string(ActionItemType actionitemtype)
        {
            return actionitemtype.Title;
        }
    }
}
