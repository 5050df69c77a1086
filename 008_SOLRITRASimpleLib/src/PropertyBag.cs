/*
 * Wraps an ExpandoObject whose members are added and read through the dynamic Properties, while
 * HasProperty and Count read it through its dictionary interfaces. The second constructor keeps
 * the given object itself, so changes made through either one show in both.
 */
namespace SOLRITRA.SimpleLib
{
    public class PropertyBag
    {
        private System.Dynamic.ExpandoObject expando;
        public PropertyBag()
        {
            expando = new System.Dynamic.ExpandoObject();
        }

        public PropertyBag( System.Dynamic.ExpandoObject expando )
        {
            this.expando = expando;
        }

        public dynamic Properties
        {
            get { return expando; }
        }
        public bool HasProperty(string propertyName)
        {
            return ((System.Collections.Generic.IDictionary<string, object>)expando).ContainsKey(propertyName);
        }

        public int Count
        {
            get { return ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, object>>)expando).Count; }
        }
    }
}
