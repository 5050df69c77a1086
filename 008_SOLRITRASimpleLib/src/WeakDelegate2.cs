/*
 * Lets handlers subscribe without the event source keeping the handler's object alive, and raises
 * events on the proper UI thread. WeakDelegate<T>.MakeWeakDelegate builds a WrappingHandler that
 * holds the original target through a WeakReference and hands back a delegate bound to the
 * wrapper; if that delegate fires after the target is collected, it runs a supplied action that
 * detaches it from the source. WeakDelegateUtil supplies those actions for specific events and
 * removes handlers by their original method and target, while WeakDelegateHelper walks invocation
 * lists, sees through wrappers to the real target and marshals calls to a Dispatcher.
 */
using System;
using System.Collections.Specialized;
using System.Reflection;

namespace SOLRITRA.SimpleLib
{
    public static class WeakDelegateHelper
    {  //moved WeakDelegateUtil --> WeakDelegateHelper to avoid conflict with existing RMS usage

        /// <summary>
        /// Raises the event one subscriber at a time so that each can go to its own thread; a null
        /// event does nothing.
        /// </summary>
        public static void NotifyWeakDelegates(this object Sender, EventHandler actualEventHandler, EventArgs eventArgs)
        {
            if (actualEventHandler != null)
            {
                dynamic target = null;
                foreach (EventHandler notifyCollectionHandler in actualEventHandler.GetInvocationList())
                {
                    // For a weak wrapper the delegate's Target is the wrapper itself, so the real
                    // subscriber is read from it; a collected subscriber reads as null and the
                    // wrapper is then called directly, which lets it detach itself.
                    if (notifyCollectionHandler.Target is WeakDelegate<EventHandler>.IGetWrappedDelegateInfo)
                    {
                        target = ((WeakDelegate<EventHandler>.IGetWrappedDelegateInfo)notifyCollectionHandler.Target).Target;
                    }
                    else
                    {
                        target = notifyCollectionHandler.Target;
                    }
                    // DispatcherObject subscribers run through the blocking Dispatcher.Invoke, so
                    // the loop waits for each one; all other subscribers run on the calling
                    // thread.
                    if (target is System.Windows.Threading.DispatcherObject)
                    {
                        ((System.Windows.Threading.DispatcherObject)target).Dispatcher.Invoke(notifyCollectionHandler, Sender, eventArgs);
                    }
                    else
                    {
                        notifyCollectionHandler(Sender, eventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Raises CollectionChanged; every call that goes to a dispatcher is queued with
        /// BeginInvoke and not waited for.
        /// </summary>
        public static void NotifyWeakDelegates(this object Sender, NotifyCollectionChangedEventHandler actualCollectionChanged, NotifyCollectionChangedEventArgs eventArgs)
        {
            if (actualCollectionChanged != null)
            {
                dynamic target = null;
                foreach (NotifyCollectionChangedEventHandler notifyCollectionHandler in actualCollectionChanged.GetInvocationList())
                {
                    if (notifyCollectionHandler.Target is WeakDelegate<NotifyCollectionChangedEventHandler>.IGetWrappedDelegateInfo)
                    {
                        target = ((WeakDelegate<NotifyCollectionChangedEventHandler>.IGetWrappedDelegateInfo)notifyCollectionHandler.Target).Target;
                    }
                    else
                    {
                        target = notifyCollectionHandler.Target;
                    }

                    // A DispatcherObject subscriber is posted to its own dispatcher; a target that
                    // passes the type-name test but has no dispatcher of its own is posted to
                    // Simple.GuiDispatcher instead.
                    System.Windows.Threading.DispatcherObject asDispatcherObject = target as System.Windows.Threading.DispatcherObject;

                    //weakevent linked probably Windows.Data WeakListener?
                    //no possibility for dispatcher notiffy
                    //actual error "DispatcherObject is null"
                    if ((asDispatcherObject != null) ||
                        (target != null && target.GetType().Name.Contains(@"Telerik.Windows.Data.WeakEvent.WeakListener")))
                    {

                        if (asDispatcherObject == null && Simple.GuiDispatcher != null)
                            Simple.GuiDispatcher.BeginInvoke(notifyCollectionHandler, Sender, eventArgs);

                        if (asDispatcherObject != null)
                            asDispatcherObject.Dispatcher.BeginInvoke(notifyCollectionHandler, Sender, eventArgs);
                    }
                    else
                    {
                        // Other subscribers run inline when already on the GUI thread; off it they
                        // are queued on Simple.GuiDispatcher, and when that is null the subscriber
                        // is not called.
                        if (Simple.IsGuiThread)
                        {
                            notifyCollectionHandler(Sender, eventArgs);
                            continue;
                        }

                        if (Simple.GuiDispatcher != null)
                        {
                            Simple.GuiDispatcher.BeginInvoke(notifyCollectionHandler, Sender, eventArgs);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// DispatcherObject subscribers are queued on their dispatcher, and any exception from
        /// queuing is discarded; all others are called synchronously here, where their exceptions
        /// propagate.
        /// </summary>
        public static void NotifyWeakDelegates(this object Sender, System.ComponentModel.PropertyChangedEventHandler actualPropertyChanged, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            if (actualPropertyChanged != null)
            {
                dynamic target = null;

                foreach (System.ComponentModel.PropertyChangedEventHandler notifyPropertyHandler in actualPropertyChanged.GetInvocationList())
                {
                    if (notifyPropertyHandler.Target is WeakDelegate<System.ComponentModel.PropertyChangedEventHandler>.IGetWrappedDelegateInfo)
                    {
                        target = ((WeakDelegate<System.ComponentModel.PropertyChangedEventHandler>.IGetWrappedDelegateInfo)notifyPropertyHandler.Target).Target;
                    }
                    else
                    {
                        target = notifyPropertyHandler.Target;
                    }
                    if (target is System.Windows.Threading.DispatcherObject)
                    {
                        try
                        {
                            ((System.Windows.Threading.DispatcherObject)target).Dispatcher.BeginInvoke(notifyPropertyHandler, Sender, eventArgs);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    else
                    {
                        notifyPropertyHandler(Sender, eventArgs);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Each helper wraps a handler for one known event and passes an action that unsubscribes the
    /// wrapper from that event on the given source.
    /// </summary>
    public static class WeakDelegateUtil
    {

        public static NotifyCollectionChangedEventHandler MakeWeakCollectionChangedHandler(this NotifyCollectionChangedEventHandler delegateToWrap, INotifyCollectionChanged sourceCollection)
        {
            // The lambda captures sourceCollection, and wrappedHandler is the delegate that was
            // actually subscribed, so removing it detaches the wrapper.
            return WeakDelegate<System.Collections.Specialized.NotifyCollectionChangedEventHandler>.MakeWeakDelegate(delegateToWrap, wrappedHandler => { sourceCollection.CollectionChanged -= wrappedHandler; });
        }

        public static System.ComponentModel.PropertyChangedEventHandler MakeWeakPropertyChangedHandler(this System.ComponentModel.PropertyChangedEventHandler delegateToWrap, System.ComponentModel.INotifyPropertyChanged sourceProperty)
        {
            return WeakDelegate<System.ComponentModel.PropertyChangedEventHandler>.MakeWeakDelegate(delegateToWrap, wrappedHandler => { sourceProperty.PropertyChanged -= wrappedHandler; });
        }

        public static System.ComponentModel.PropertyChangingEventHandler MakeWeakPropertyChangingHandler(System.ComponentModel.PropertyChangingEventHandler delegateToWrap, System.ComponentModel.INotifyPropertyChanging sourceProperty)
        {
            return WeakDelegate<System.ComponentModel.PropertyChangingEventHandler>.MakeWeakDelegate(delegateToWrap, wrappedHandler => { sourceProperty.PropertyChanging -= wrappedHandler; });
        }


        /// <summary>
        /// Extension overload for IDataState.DataStateChanged; the ICommand overload below is not
        /// an extension method and detaches from CanExecuteChanged.
        /// </summary>
        public static EventHandler MakeWeakEventHandler(this EventHandler delegateToWrap, IDataState sourceCommand)
        {
            return WeakDelegate<EventHandler>.MakeWeakDelegate(delegateToWrap, wrappedHandler => { sourceCommand.DataStateChanged -= wrappedHandler; });
        }


        public static EventHandler MakeWeakEventHandler(EventHandler delegateToWrap, System.Windows.Input.ICommand sourceCommand)
        {
            return WeakDelegate<EventHandler>.MakeWeakDelegate(delegateToWrap, wrappedHandler => { sourceCommand.CanExecuteChanged -= wrappedHandler; });
        }

        /// <summary>
        /// Takes a snapshot of the invocation list, or null when nothing is attached, and discards
        /// whether anything was removed. The cast through object is needed because THandlerType is
        /// constrained only to class.
        /// </summary>
        public static void RemoveHandlerFromWeakWrappedEvent<THandlerType>(ref THandlerType weakEvent, Delegate handlerToRemove) where THandlerType : class
        {
            RemoveHandlerFromWeakWrappedEvent(ref weakEvent, handlerToRemove, weakEvent != null ? ((Delegate)(object)weakEvent).GetInvocationList() : null);
        }

        /// <summary>
        /// The same, over the caller's snapshot of the event's invocation list (null when none is
        /// attached). Returns true when a handler was removed.
        /// </summary>
        public static bool RemoveHandlerFromWeakWrappedEvent<THandlerType>(ref THandlerType weakEvent, Delegate handlerToRemove, Delegate[] invocationList) where THandlerType : class
        {
            if (weakEvent != null && invocationList != null)
            {
                foreach (Delegate currentHandler in invocationList)
                {
                    // Weak wrappers are matched through their original method and target, and
                    // plain entries through delegate equality.
                    if (currentHandler.Target is WeakDelegate<THandlerType>.IGetWrappedDelegateInfo)
                    {
                        var WeakHandler = (WeakDelegate<THandlerType>.IGetWrappedDelegateInfo)currentHandler.Target;
                        // A wrapper whose target was collected reports a null Target, so it never
                        // matches an instance handler.
                        if ((WeakHandler.ActualMethod == handlerToRemove.Method) && (WeakHandler.Target == handlerToRemove.Target))
                        {
                            // Delegates are immutable, so Delegate's nonpublic RemoveImpl is
                            // called through reflection to build a new list without this entry;
                            // the result can be null once the last entry is gone, and it replaces
                            // the caller's field through ref. Only the first match is removed.
                            weakEvent = (THandlerType)weakEvent.GetType().GetMethod("RemoveImpl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(weakEvent, new object[] { currentHandler });
                            return true;
                        }
                    }
                    else
                    {
                        // this isn't wrapped.
                        if (currentHandler == handlerToRemove)
                        {
                            weakEvent = (THandlerType)weakEvent.GetType().GetMethod("RemoveImpl", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(weakEvent, new object[] { currentHandler });
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }


    /// <summary>
    /// Each TDelegateType gets its own nested wrapper and info interface types.
    /// </summary>
    public static class WeakDelegate<TDelegateType> where TDelegateType : class
    {


        /// <summary>
        /// The handler's method must take the event arguments as its second parameter, because that
        /// parameter's type becomes TEventArgs; a null handler throws ArgumentNullException.
        /// </summary>
        public static TDelegateType MakeWeakDelegate(TDelegateType delegateToWrap, Action<TDelegateType> newUnsubscribeFromSourceWhenTargetCollected = null)
        {
            if (delegateToWrap == null) { throw new ArgumentNullException("delegateToWrap"); }
            var CastDelegateToType = (Delegate)(object)delegateToWrap;
            var eventArgsType = CastDelegateToType.Method.GetParameters()[1].ParameterType;
            // WrappingHandler<,> nested in WeakDelegate<> has three open type parameters: the
            // delegate type, the event-arguments type and the class that declares the handler
            // method. For a PropertyChangedEventHandler on a method of class Foo, the result is
            // WeakDelegate<PropertyChangedEventHandler>.WrappingHandler<PropertyChangedEventArgs,
            // Foo>.
            var wrappingHandlerGenericType = typeof(WeakDelegate<>.WrappingHandler<,>).MakeGenericType(typeof(TDelegateType), eventArgsType, CastDelegateToType.Method.DeclaringType);
            var handlerMaker = wrappingHandlerGenericType.GetConstructor(new Type[] { typeof(TDelegateType), typeof(Action<TDelegateType>) });
            IGetWrappedDelegateInfo handlerWrap = (IGetWrappedDelegateInfo)handlerMaker.Invoke(new object[] { delegateToWrap, newUnsubscribeFromSourceWhenTargetCollected });
            // Returns the wrapper's own delegate, whose Target is the wrapper; callers subscribe
            // this delegate, not the original.
            return handlerWrap.WrappedHandler;
        }


        public class WrappingHandler<TEventArgs, TWrappedDelegateClass> : IGetWrappedDelegateInfo where TWrappedDelegateClass : class
        {

            /// <summary>
            /// Unbound delegate to the original instance method; the object is supplied on each
            /// call.
            /// </summary>
            private OpenEventHandler methodToInvokeOpen;

            private System.WeakReference methodToInvokeOpenTargetReference;

            /// <summary>
            /// Set for a handler with no target, such as a static method; exactly one of this and
            /// methodToInvokeOpen is set.
            /// </summary>
            private ClosedEventHandler methodToInvokeClosed;

            /// <summary>
            /// The unsubscribe action receives this exact instance so that it can remove it from
            /// the source.
            /// </summary>
            private TDelegateType wrappedHandler;

            private Action<TDelegateType> unsubscribeFromSourceWhenTargetCollected;

            public WrappingHandler(Delegate newHandlerToWrap, Action<TDelegateType> newUnsubscribeFromSourceWhenTargetCollected = null)
            {
                if (newHandlerToWrap.Target != null)
                {
                    this.methodToInvokeOpenTargetReference = new System.WeakReference(newHandlerToWrap.Target);
                    // Passing null as the target creates an open-instance delegate whose first
                    // parameter takes the object.
                    this.methodToInvokeOpen = (OpenEventHandler)Delegate.CreateDelegate(typeof(OpenEventHandler), null, newHandlerToWrap.Method);
                }
                else
                {
                    this.methodToInvokeClosed = (ClosedEventHandler)Delegate.CreateDelegate(typeof(ClosedEventHandler), newHandlerToWrap.Method);
                }
                // The method is looked up by name among public methods, so InvokeWrappedHandler
                // must stay public and keep its name.
                MethodInfo handlerMethodInfo = this.GetType().GetMethod("InvokeWrappedHandler");
                this.wrappedHandler = (TDelegateType)(object)Delegate.CreateDelegate(typeof(TDelegateType), this, handlerMethodInfo);
                this.unsubscribeFromSourceWhenTargetCollected = newUnsubscribeFromSourceWhenTargetCollected;
            }

            /// <summary>
            /// Forwards the event to the original handler while its target is alive. Once the
            /// target is collected it calls the unsubscribe action with its own delegate, or does
            /// nothing on each later raise if no action was given.
            /// </summary>
            public void InvokeWrappedHandler(object sender, TEventArgs eventArguments)
            {
                if (this.methodToInvokeOpen != null)
                {
                    TWrappedDelegateClass target = (TWrappedDelegateClass)this.methodToInvokeOpenTargetReference.Target;
                    if (target != null)
                    {
                        this.methodToInvokeOpen(target, sender, eventArguments);
                    }
                    else if (this.unsubscribeFromSourceWhenTargetCollected != null)
                    {
                        this.unsubscribeFromSourceWhenTargetCollected(this.wrappedHandler);
                    }
                }
                else
                {
                    this.methodToInvokeClosed(sender, eventArguments);
                }
            }

            public TDelegateType WrappedHandler { get { return this.wrappedHandler; } }

            /// <summary>
            /// Null for handlers without a target and for collected targets; the helpers read it to
            /// pick the dispatcher.
            /// </summary>
            public object Target { get { return this.methodToInvokeOpenTargetReference != null ? this.methodToInvokeOpenTargetReference.Target : null; } }

            public MethodInfo ActualMethod
            {
                get
                {
                    if (this.methodToInvokeOpen != null)
                    { return this.methodToInvokeOpen.Method; }
                    else
                    { return this.methodToInvokeClosed.Method; }
                }
            }

            private delegate void ClosedEventHandler(object sender, TEventArgs args);

            /// <summary>
            /// Takes the handler's object as its first parameter, so a single delegate can be
            /// called on whatever the weak reference yields.
            /// </summary>
            private delegate void OpenEventHandler(TWrappedDelegateClass thisObject, object sender, TEventArgs args);
        }

        /// <summary>
        /// Code that holds only a delegate's Target can use this to detect a wrapper and reach the
        /// original target and method.
        /// </summary>
        public interface IGetWrappedDelegateInfo
        {
            TDelegateType WrappedHandler { get; }

            object Target { get; }

            MethodInfo ActualMethod { get; }
        }
    }
}
