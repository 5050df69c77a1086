using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Reflection;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;

namespace SOLRITRA.SimpleLib
{
    [Serializable()]
    public class RelayDictionary : Dictionary<string, StringList>
    {
        //Dictionary<TriggerName, StringList<PropertyName>>  TriggerName == the name of the Property that triggers the notification, StringList<PropertyName> is a list of the PropertyNames that should be triggered
    }

    // This is the main thing we should be working with from this library
    public static class RelayManager
    {
        /// <summary>
        /// Locking object used when interacting with the RelayManager, Lock on this object when you want fo make sure there are no
        /// conflicts with respect to reading and writing from multiple threads simultaneously
        /// </summary>
        public static readonly Object _LockRelayManager = new object();

        /// <summary>
        /// Dictionary of the DataTypes that we have cached an AutoNotifyProperty RelayDictionary for.  The IAutoNotifyPropertyChanged interface relies on a RelayDictionary
        /// to determine which properties to notify when a given property has changed. Any variables that perform OnPropertyChanged notifications should be of the 
        /// IAutoNotifyPropertyChanged interface, and should have an Attribute of type NotifyPropertyRelay assigned to a property if changing the property causes
        /// other properties to also indicate they have changed.
        /// 
        /// The RelayManager inspects the assemblies used by the domain and will automatically catalog any Attributes that use the NotifyPropertyRelay name.
        /// </summary>
        public static Dictionary<string, RelayDictionary> DataObjectTypes = new Dictionary<string, RelayDictionary>();
        /// <summary>
        /// Whether or not the LoadRelayDictionary method() has yet been called.  It is called in the constructor.
        /// </summary>
        private static Boolean _DictionaryLoaded = false;
        /// <summary>
        /// Set only by LoadRelayDictionary, which the static constructor runs before any member of
        /// this class is first used.
        /// </summary>
        public static Boolean DictionaryLoaded
        {
            get { lock (_LockRelayManager) { return _DictionaryLoaded; } }
        }

        public static DataTypeRMS FBISupportedDataTypes = DataTypeRMS.STRING;
        /// <summary>
        /// One entry per FieldID named by any FieldBasedIndexRequest. A repeated FieldID is logged
        /// and its existing value is kept.
        /// </summary>
        public static ConcurrentDictionary<FieldID, Int32> FBIRequested = new ConcurrentDictionary<FieldID, Int32>();

        //Constructor
        static RelayManager()
        {
            // The static constructor holds _LockRelayManager while loading. LoadRelayDictionary
            // takes no lock of its own, so direct calls are serialized only if the caller locks.
            lock (_LockRelayManager)
            {
                LoadRelayDictionary();
            }
        }

        #region Utility Methods

        public static void Shutdown()
        {
        }



        #endregion



        /// <summary>
        /// Convenience method that attaches all NotifyPropertyChanged messages to the relays for the relationships.
        /// </summary>
        public static Boolean NotifyRelay(this Object oPassed, PropertyName pn)
        {
            // Types are looked up by short type name, so types with the same Name in different
            // namespaces share one relay entry. Only IAutoNotifyPropertyChanged objects are
            // relayed, even though INotifyPropertyChanged types are also scanned. Returns true
            // only if at least one notification was sent.
            Boolean bDidSomething = false;

            if (oPassed is IAutoNotifyPropertyChanged)
            {
                string dataTypeKeyName = oPassed.GetType().Name;

                if (DataObjectTypes.ContainsKey(dataTypeKeyName))
                {
                    RelayDictionary relayDictionary = DataObjectTypes[dataTypeKeyName];

                    if (relayDictionary.ContainsKey((string)pn))
                    {
                        // The trigger property itself is notified only if its own name is in the
                        // list. An empty list sends nothing.
                        foreach (string propertyName in relayDictionary[(string)pn])
                        {
                            ((IAutoNotifyPropertyChanged)oPassed).NotifyPropertyChanged(propertyName);
                            bDidSomething = true;
                        }
                    }
                }
            }
            return bDidSomething;
        }


        #region LoadRelayDictionary
 
        /// <summary>
        /// Loads all the data used to map Properties to other Properties for use by the NotifyPropertyChanged code, The DataObject must implement the IAutoNotifyPropertyChanged.  Each RelayDictionary in the list is a list of properties that should
        /// be relayed when the KeyValue is changed.  For instance, if changes to property "IconSource" require the PropertyChanged notification to be sent to "IconSource",
        /// "DocumentCount" and "DocumentLastModifiedDateTime" then Dictionary property "IconSource" would contain a StringList containing "IconSource", "DocumentCount" and "DocumentLastModifiedDateTime"
        /// </summary>
        public static void LoadRelayDictionary()
        {
            StringBuilder errorReport = new StringBuilder();
            // Only assemblies already loaded at this point are scanned. Types in assemblies loaded
            // later get no relays unless this runs again, and a repeat run merges into existing
            // entries.
            foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Assemblies whose full name contains this text are skipped outright.
                if (!asm.FullName.Contains("DynamicProxyGenAssembly2"))
                {
                    // One of the assemblies in the AppDomain will throw an exception if we do a GetTypes() so instead of checking if any
                    // one particular assembly is one we need to skip we just make our Try Anyway.
                    Type[] oTypes = null;
                    try
                    {
                        // If GetTypes throws, the whole assembly is skipped, including any of its
                        // types that did load.
                        oTypes = asm.GetTypes();
                    }
                    catch (Exception)
                    {
                    }

                    if (oTypes != null)
                    {
                        foreach (System.Type oType in oTypes)
                        {
                            if (oType.ImplementsInterface(typeof(IAutoNotifyPropertyChanged)) || oType.ImplementsInterface(typeof(INotifyPropertyChanged)))
                            {
                                bool foundPropertyDeserializationRequests = false;

                                RelayDictionary thisTypesProperties = null;
                                if (DataObjectTypes.ContainsKey(oType.Name))
                                {
                                    thisTypesProperties = DataObjectTypes[oType.Name];
                                }
                                else
                                {
                                    thisTypesProperties = new RelayDictionary();
                                }


                                // Attributes are read from the class itself, inherited ones
                                // included, not from individual properties.
                                object[] memberAttributes = oType.GetCustomAttributes(true);
                                for (int i = 0; i < memberAttributes.Length; i++)
                                {
                                    if (memberAttributes[i] is NotifyPropertyRelay)
                                    {
                                        foundPropertyDeserializationRequests = true;

                                        NotifyPropertyRelay propAttrib = (NotifyPropertyRelay)memberAttributes[i];

                                        // A relay with a null PropertyName still counts as found,
                                        // so the type can be registered without an entry for it.
                                        if (propAttrib.PropertyName != null)
                                        {
                                            PropertyInfo propInfo = oType.GetProperty(propAttrib.PropertyName);
                                            if (propInfo == null)
                                            {
                                                errorReport.AppendLine(oType.Name + " Attribute NotifyPropertyRelay(" + propAttrib.PropertyName + " refers to a Property that was not dectected during Reflection");
                                            }
                                            else
                                            {
                                                foreach (string propName in propAttrib.RelayList)
                                                {
                                                    propInfo = oType.GetProperty(propName);
                                                    if (propInfo == null)
                                                    {
                                                        errorReport.AppendLine(oType.Name + " Attribute NotifyPropertyRelay(" + propAttrib.PropertyName + " passes a StringList which includes the following PropertyName which does not map a detected Property during Reflection");
                                                    }
                                                }
                                            }

                                            // Stored even when a name failed the checks above; the
                                            // report does not stop registration. A later attribute
                                            // for the same trigger replaces an earlier one.
                                            thisTypesProperties[propAttrib.PropertyName] = propAttrib.RelayList;
                                        }
                                    }

                                    if( memberAttributes[i] is FieldBasedIndexRequest )
                                    {
                                        FieldBasedIndexRequest fbir = (FieldBasedIndexRequest)memberAttributes[i];
                                        if (FBIRequested.ContainsKey(fbir.FieldID))
                                        {
                                            StandardLogger.Info("RelayManager already has a FieldBasedIndex request for FieldID:" + (string)fbir.FieldID);
                                        }
                                        else
                                        {
                                            FBIRequested[fbir.FieldID] = 0;
                                        }
                                    }
                                }

                                // Types carrying only FieldBasedIndexRequest, or no relay
                                // attribute at all, get no entry, so NotifyRelay does nothing for
                                // them.
                                if (foundPropertyDeserializationRequests)
                                {
                                    DataObjectTypes[oType.Name] = thisTypesProperties;
                                }
                            }
                        }
                    }
                }
            }

            if (errorReport.Length > 0)
            {
                StandardLogger.Info(errorReport.ToString());
            }

            _DictionaryLoaded = true;
        }
        #endregion LoadRelayDictionary
    }
}
