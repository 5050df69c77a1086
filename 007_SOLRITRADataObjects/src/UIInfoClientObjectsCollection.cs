/*
 * Descriptor that wraps a ClientObjectsCollection<T> for display, together with a layout style.
 */
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class UIInfoClientObjectsCollection<T> : UIInfo where T : class
    {
        protected ClientObjectsCollection<T> clientObjectCollection;

        public UIInfoClientObjectsCollectionLayoutStyle LayoutStyle { get; set; }

        /// <summary>
        /// Leaves the collection null and the title unset until they are assigned.
        /// </summary>
        public UIInfoClientObjectsCollection()
             : base("Undefined")
        {

        }

        public UIInfoClientObjectsCollection(ClientObjectsCollection<T> coc, string title = "")
             : base("Undefined")
        {
            clientObjectCollection = coc;
            // Writes the backing field _Title rather than going through the Title property.
            _Title = title;
        }

        public ClientObjectsCollection<T> ClientObjectsCollection
        {
            get { return clientObjectCollection; }
            set
            {
                // Assigning the same instance returns early with no notification; a different
                // instance raises PropertyChanged for ClientObjectsCollection.
                if (clientObjectCollection == value)
                    return;
                clientObjectCollection = value;

                NotifyPropertyChanged("ClientObjectsCollection");
            }
        }
    }
}
