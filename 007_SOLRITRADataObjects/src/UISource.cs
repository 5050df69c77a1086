/*
 * WPF dependency object that holds one bindable Source value and passes its changes on as
 * INotifyPropertyChanged events. The static constructor registers the Source dependency property
 * with a change callback. Each change, whether set in code or by a binding, reaches that callback,
 * which raises PropertyChanged for Source. Subscribers are wrapped by WeakDelegateUtil before they
 * are stored, and notifications go out through WeakDelegateHelper.
 */
using SOLRITRA.SimpleLib;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace SOLRITRA.DataObjects
{
    public class UISource : DependencyObject, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Assigned in the static constructor before any instance can use it.
        /// </summary>
        public static DependencyProperty SourceProperty;

        public object Source
        {
            get { return GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public UISource()
        {
        }


        static UISource()
        {
            PropertyMetadata pm = new PropertyMetadata();
            pm.PropertyChangedCallback = new PropertyChangedCallback(OnSourceDependencyPropertyChanged);

            SourceProperty = DependencyProperty.Register("Source", // name
                typeof(object), // type
                typeof(UISource), // parent type
                pm);  // metadata
        }

        /// <summary>
        /// d is cast with as, and the registration makes UISource the owner type, so d is a
        /// UISource here.
        /// </summary>
        private static void OnSourceDependencyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as UISource).FirePropertyChanged("Source");
        }


        protected event PropertyChangedEventHandler actualPropertyChanged;
        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            // Synchronized makes add and remove lock on the instance, so concurrent subscriptions
            // do not race on the delegate field.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                actualPropertyChanged +=
                    WeakDelegateUtil.MakeWeakPropertyChangedHandler(value, this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // The current invocation list is taken before removal and handed to the helper
                // together with the handler to remove.
                Delegate[] currInvocationList = actualPropertyChanged != null ?
                    actualPropertyChanged.GetInvocationList() : null;
                if (WeakDelegateUtil.RemoveHandlerFromWeakWrappedEvent(ref actualPropertyChanged, value, currInvocationList))
                { }
            }
        }

        /// <summary>
        /// Does nothing when there are no subscribers; otherwise it builds a new event argument on
        /// each call.
        /// </summary>
        protected void FirePropertyChanged(string PropertyName)
        {
            // notify data bindings
            if (actualPropertyChanged != null)
                WeakDelegateHelper.NotifyWeakDelegates(this,
                    actualPropertyChanged, new PropertyChangedEventArgs(PropertyName));
        }

        /// <summary>
        /// CallerMemberName fills in the calling member's name, so a call from a property setter
        /// needs no argument.
        /// </summary>
        public void NotifyPropertyChanged([CallerMemberName]string PropertyName = "")
        {
            FirePropertyChanged(PropertyName);
        }
    }
}
