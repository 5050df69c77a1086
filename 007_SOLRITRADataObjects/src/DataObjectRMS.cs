/*
 * Base class for data objects. It gives each object a Guid and a lock, a property-change event
 * routed through WeakDelegateUtil, relaying of changes to dependent property names, and an error
 * store. NotifyPropertyChanged is the main path: unless notification is suppressed, it raises the
 * named property and then each name that RelayManager registers for it under the runtime type's
 * simple name. GetErrors reads _errors, which is expected to be filled elsewhere.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic; //fornext
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    public class DataObjectRMS : IAutoNotifyPropertyChanged, INotifyPropertyChanged
    {
        public readonly object _LockDataObject = new object();

        #region Guid
        /// <summary>
        /// Each instance gets a new Guid when it is constructed.
        /// </summary>
        protected Guid _ObjectGuid = Guid.NewGuid();
        public virtual Guid ObjectGuid
        {
            get { return _ObjectGuid; }
        }
        #endregion
        protected bool _SuppressTransactionDetection = false;
        protected bool _SuppressNotification = false;

        [Browsable(false)]
        public virtual IBoundItem DefaultObjectBinding
        {
            get
            {
                // Throws unless a derived class overrides it.
                throw new Exception("Each DataObjectRMS is expected to implement DefaultObjectBinding");
            }
        }
        #region MemberSetters

        #endregion

        #region Create/Change/Delete Tools (Trans Layout)

        //bp 20130411
        public virtual void Delete()
        {
        }

        ~DataObjectRMS()
        {
        }
        #endregion
        #region INotifyPropertyChanged
        protected event PropertyChangedEventHandler _actualPropertyChanged;

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Add and remove lock on this instance. Failures are written to the console and
            // swallowed.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                try
                {
                    _actualPropertyChanged += WeakDelegateUtil.MakeWeakPropertyChangedHandler(value, this);
                }
                catch (Exception e)
                { Console.WriteLine(e.Message); }
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                try
                {
                    WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent(ref _actualPropertyChanged, value);
                }
                catch (Exception e)
                { Console.WriteLine(e.Message); }
            }
        }

        protected void FirePropertyChanged(string PropertyName)
        {
            if (_actualPropertyChanged != null)
            {
                WeakDelegateHelper.NotifyWeakDelegates(this, _actualPropertyChanged, new PropertyChangedEventArgs(PropertyName));
            }
        }
        public virtual void NotifyPropertyChanged([CallerMemberName] String PropertyName = "")
        {
            // Suppression drops both the direct notice and every relayed one.
            if (_SuppressNotification == false)
            {
                FirePropertyChanged(PropertyName);

                // Relays are looked up by GetType().Name, so each derived type needs its own
                // entry. Example: if "Amount" is mapped to "Total",
                // NotifyPropertyChanged("Amount") raises Amount and then Total. Relayed names go
                // through FirePropertyChanged, so they are not relayed any further.
                if (RelayManager.DataObjectTypes.ContainsKey(this.GetType().Name))
                {
                    RelayDictionary RelatedRelays = RelayManager.DataObjectTypes[this.GetType().Name];
                    if (RelatedRelays.ContainsKey(PropertyName))
                        foreach (string st in RelatedRelays[PropertyName])
                            FirePropertyChanged(st);
                }
            }
        }
        public virtual void NotifyPropertyChanged<TSource>(Expression<Func<TSource>> propertyExpression)
        {
            // Turns the expression into a name with Simple.PropertyNameFromExpression and takes
            // the normal notification path.
            NotifyPropertyChanged(Simple.PropertyNameFromExpression(propertyExpression));
        }
        #endregion

        #region INotifyDataErrorInfo
        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        protected void FireErrorsChanged(DataErrorsChangedEventArgs decea)
        {
            // With no subscribers, nothing is raised.
            if (ErrorsChanged != null)
                this.ErrorsChanged(this, decea);
        }
        protected Dictionary<string, List<string> > _errors = new Dictionary<string, List<string>>();
        public virtual System.Collections.IEnumerable GetErrors(string propertyName)
        {
            
            // With a null or empty name, returns all messages for all properties flattened into
            // one new list, or null if there are none.
            if (propertyName == null || propertyName.Length == 0)//no passed objectname, return the entire errors dictionary.
            {
                List<string> mylist = new List<string>();
                foreach (string key in _errors.Keys)
                {
                    for (int iCount = 0; iCount < _errors[key].Count; iCount++)
                    {
                        mylist.Add(_errors[key][iCount]);
                    }
                }
                if (mylist.Count == 0)
                    return null;
                return mylist;
            }
            else
            {
                // For a named property, returns the stored list itself, or null if the property
                // has no entry.
                if (_errors.ContainsKey(propertyName))
                {
                    if (_errors.Count == 0)
                        return null;
                    return _errors[propertyName];
                }
                else
                    return null;
            }
        }
        #endregion
    }
}
