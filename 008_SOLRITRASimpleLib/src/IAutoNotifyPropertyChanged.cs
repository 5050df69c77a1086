/*
 * Extends INotifyPropertyChanged with a method that callers use to announce a change to a named
 * property.
 */
using System.ComponentModel;

namespace SOLRITRA.SimpleLib
{
    public interface IAutoNotifyPropertyChanged : INotifyPropertyChanged
    {
        void NotifyPropertyChanged(string propertyname);
    }
}
