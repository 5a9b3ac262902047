/*
 * Provides WPF-facing wrappers around native parameter data. WPFCollectionParameterItem is a
 * text-and-value entry that caches a group name and a show-image flag taken from an optional
 * nested parameter lookup, and it disposes that lookup with itself.
 * WPFCollectionParameterItemCollection is an observable list of these entries that can mute change
 * events during a bulk edit and raise one reset afterwards. Native parameter-change events enter
 * through notifyParameterEvent, are split by type onto two events of one static dispatcher, and
 * reach WPFParameterAccessBase.providerParameterChanged, which raises PropertyChanged when
 * provider and parameter id both match.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

using DBManagedServices;

namespace UIFrameworkServices
{
    public partial class WPFCollectionParameterItem   : IEquatable<WPFCollectionParameterItem>, IDisposable
    {
        private string m_text;
        /// <summary>
        /// Held as ValueType, so the int from the constructor is stored boxed.
        /// </summary>
        private  ValueType m_value;
        private NestedParameterLookUp m_nestedParams = null;

        /// <summary>
        /// Null means not computed yet; GroupName stores an empty string when there is no nested
        /// lookup so later reads skip the lookup.
        /// </summary>
        private string m_groupName = null;
        /// <summary>
        /// Boxed bool cache: null until the first ShowImage read fills it.
        /// </summary>
        private ValueType m_showImage = null;

        // special getters
        public string Text
        {
            get
            {
                return m_text;
            }
            set
            {
                m_text = value;
            }
        }

        public ValueType Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }
        
        // Implements dispose pattern referenced from http://msdn.microsoft.com/en-ca/library/b1yfkh5e(v=vs.100).aspx
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path frees the nested lookup. Nulling the field makes a
            // second Dispose skip it, and uncached GroupName and ShowImage reads then fall back to
            // their no-lookup values.
            if (disposing)
            {
                // Free any other managed objects here.
                if(m_nestedParams != null)
                {
                    m_nestedParams.Dispose();
                    m_nestedParams = null;
                }
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void severNestedConnections()
        {
            if (m_nestedParams != null)
            {
                // This only cuts the nested lookup's connections and keeps it alive; Dispose is
                // what releases it.
                m_nestedParams.severConnections();
            }
        }

        public WPFCollectionParameterItem(int value)
        {
            m_value = value;
        }

        public string GroupName
        {
            get
            {
                // Computed once, from the lookup's GROUPNAME_PARAM entry or as an empty string
                // without a lookup. Later reads return the cached value even if the lookup
                // changes. If that entry's Text is null, the cache stays null and the next read
                // asks again.
                if (m_groupName == null)
                {
                    if (m_nestedParams != null)
                    {
                        NestedParameterLookUp nestedParams = m_nestedParams;
                        string text = nestedParams["GROUPNAME_PARAM"].Text;
                        m_groupName = text;
                    }
                    else
                    {
                        m_groupName = string.Empty;
                    }
                }
                return m_groupName;
            }
        }

        public bool ShowImage
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {

                // Computed once and cached, so later changes to SHOW_ICON_PARAM are not seen. An
                // IntegerValue of 1 gives true, while 0, 2 or null give false.
                if (m_showImage == null)
                {
                    if (m_nestedParams != null)
                    {
                        NestedParameterLookUp nestedParams = m_nestedParams;
                        ValueType optionalValue = nestedParams["SHOW_ICON_PARAM"].IntegerValue;
                        bool flag;
                        if (optionalValue != null)
                        {
                            // Unboxing to int requires a boxed int; a boxed value of any other
                            // type throws InvalidCastException.
                            flag = ((int)optionalValue == 1);
                        }
                        else
                        {
                            flag = false;
                        }
                        m_showImage = flag;
                    }
                    else
                    {
                        m_showImage = false;
                    }
                }

                return (bool)m_showImage;
            }
        }

        public System.Windows.Media.ImageSource Image
        {
            get
            {
                // Each read creates a new empty BitmapImage, so no image content is loaded and two
                // reads never return the same object.
                return new System.Windows.Media.Imaging.BitmapImage();
            }
        }
    }

    public class WPFCollectionParameterItemCollection : ObservableCollection<WPFCollectionParameterItem>
    {
        /// <summary>
        /// Gates severConnections and item disposal in ClearItems; while it is false, clearing
        /// leaves the removed items undisposed.
        /// </summary>
        private bool m_bHasNestedParameters;
        /// <summary>
        /// While false, OnCollectionChanged drops every collection-change event;
        /// BulkCollectionModifyScope turns it off and back on.
        /// </summary>
        private bool m_bSendNotifications;

        /// <summary>
        /// Mutes collection-change events from construction to Dispose, then turns them back on and
        /// raises Count and Item[] property changes plus one Reset, so bindings refresh once after
        /// many edits. Only collection-change events are muted; each edit's own property-change
        /// notifications still go out. Wrap it in a using block so notifications come back even
        /// after an exception.
        /// </summary>
        private class BulkCollectionModifyScope : IDisposable
        {
            // send a reset notification when leaving this scope
            private WPFCollectionParameterItemCollection m_pCollection;

            private const string CountPropertyName = "Count";

            /// <summary>
            /// "Item[]" is the indexer name that WPF bindings watch for element changes on an
            /// ObservableCollection.
            /// </summary>
            private const string ItemPropertyName = "Item[]";

            public BulkCollectionModifyScope(WPFCollectionParameterItemCollection pCollection)
            {
                m_pCollection = pCollection;
                // Nested scopes are not counted, so the first scope to be disposed turns
                // notifications back on for all of them.
                m_pCollection.m_bSendNotifications = false;
            }

            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    // Re-enabled before raising, otherwise the Reset below would itself be dropped
                    // by OnCollectionChanged.
                    m_pCollection.m_bSendNotifications = true;
                    PropertyChangedEventArgs countChanged = new PropertyChangedEventArgs(CountPropertyName);
                    m_pCollection.OnPropertyChanged(countChanged);
                    PropertyChangedEventArgs props = new PropertyChangedEventArgs(ItemPropertyName);
                    m_pCollection.OnPropertyChanged(props);
                    // A Reset tells listeners to re-read the whole list, covering every change
                    // made while muted.
                    NotifyCollectionChangedEventArgs reset = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
                    m_pCollection.OnCollectionChanged(reset);
                }
            }

            // This code added to correctly implement the disposable pattern.
            public void Dispose()
            {
                // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        }

        public void severConnections()
        {
            // Does nothing unless the collection is flagged as holding nested parameters.
            if (m_bHasNestedParameters)
            {
                foreach (WPFCollectionParameterItem item in this)
                {
                    item.severNestedConnections();
                }
            }
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool hasNestedParameters()
        {
            return m_bHasNestedParameters;
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Suppressed events are discarded, not queued; only the scope's final Reset reports
            // them.
            if (m_bSendNotifications)
            {
                base.OnCollectionChanged(e);
            }
        }

        protected override void ClearItems()
        {
            // Items are disposed before the base removes them, while the list is still populated;
            // null entries are skipped. The base's own Reset is muted inside a bulk scope.
            if (m_bHasNestedParameters)
            {
                foreach (WPFCollectionParameterItem item in this)
                {
                    if (item != null)
                    {
                        item.Dispose();
                    }
                }
            }
            base.ClearItems();
        }

        public WPFCollectionParameterItemCollection()
        {
            m_bHasNestedParameters = false;
            // A new collection starts with notifications on and without nested parameters.
            m_bSendNotifications = true;
        }
    }








    #region  ProviderParameterChangedEventArgs



    public class ProviderParameterChangedEventArgs
    {
        string m_providerId;
        int m_paramId;

        /// <summary>
        /// Copies the provider id and parameter id out of the native event at construction, so the
        /// args do not depend on the native event afterwards.
        /// </summary>
        public unsafe ProviderParameterChangedEventArgs(
            ParametersProviderParameterChangedEvent* @event)
        {
            // new string(char*) copies characters up to the first null terminator, so the native
            // buffer must be null-terminated.
            m_providerId = new string(Module1.getStringChars(Module1.getEventProviderId(@event)));
            m_paramId = Module1.elementIdToInt(Module1.getEventParamId(@event));
        }

        public string ProviderId
        {
            get { return m_providerId; }
        }

        public int ParamId
        {
            get { return m_paramId; }
        }
    }



    public class ParametersProviderParameterChangedNETEvent
    {
        public ParametersProviderParameterChangedNETEvent() { }

        /// <summary>
        /// One shared instance created when the type initializes; notifyParameterEvent routes every
        /// native notification through it.
        /// </summary>
        private static ParametersProviderParameterChangedNETEvent m_dispatcher = new ParametersProviderParameterChangedNETEvent();

        public static ParametersProviderParameterChangedNETEvent Dispatcher
        {
            get { return m_dispatcher; }
        }

        public delegate void ParameterChangedEventHandler(ProviderParameterChangedEventArgs args);

        private ParameterChangedEventHandler m_parameterChanged;

        private ParameterChangedEventHandler m_parameterItemsChanged;


        /// <summary>
        /// ITEM_COUNT_CHANGED goes only to ParameterItemsChanged and every other type only to
        /// ParameterChanged. Args are built only when the chosen event has handlers, so an event
        /// with none is dropped even if the other has subscribers.
        /// </summary>
        public virtual unsafe void NotifyParameterEvent(
            ParametersProviderParameterChangedEvent* @event)
        {
            if (Module1.getEventType(@event)
                == ParametersProviderParameterChangedEvent.ParametersProviderParameterChangeType.ITEM_COUNT_CHANGED)
            {
                if (m_parameterItemsChanged != null)
                {
                    ProviderParameterChangedEventArgs args
                        = new ProviderParameterChangedEventArgs(@event);
                    // A handler that throws stops the remaining handlers, and the exception
                    // propagates out through notifyParameterEvent.
                    m_parameterItemsChanged(args);
                }
            }
            else if (m_parameterChanged != null)
            {
                ProviderParameterChangedEventArgs args
                    = new ProviderParameterChangedEventArgs(@event);
                m_parameterChanged(args);
            }
        }

        /// <summary>
        /// Handlers combine through delegate += and -=; removing a handler that was never added
        /// changes nothing.
        /// </summary>
        public virtual event ParameterChangedEventHandler ParameterChanged
        {
            add { m_parameterChanged += value; }
            remove { m_parameterChanged -= value; }
        }

        public virtual event ParameterChangedEventHandler ParameterItemsChanged
        {
            add { m_parameterItemsChanged += value; }
            remove { m_parameterItemsChanged -= value; }
        }

        public static unsafe void notifyParameterEvent(
            ParametersProviderParameterChangedEvent* @event)
        {
            m_dispatcher.NotifyParameterEvent(@event);
        }
    }

    #endregion

    #region  WPFParameterAccessBase



    internal partial class WeakPointerHolder : IDisposable
    {
        /// <summary>
        /// Native pointer owned by this holder; null means there is nothing to release.
        /// </summary>
        private unsafe SpatialBounds* m_weakPtr;

        // special operator
        [SpecialName]
        internal unsafe ParametersProvider* op_MemberSelection()
        {
            return getValidPtr();
        }

        internal unsafe WeakPointerHolder()
        {
            m_weakPtr = null;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~WeakPointerHolder()
        {
            Dispose(false);
        }

        // Implements dispose pattern referenced from http://msdn.microsoft.com/en-ca/library/b1yfkh5e(v=vs.100).aspx
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Both branches release the pointer, because it is unmanaged memory and must go
            // whether disposal is explicit or comes from the finalizer.
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                // Free any unmanaged objects here.
                deleteWeakPointer();
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        private unsafe void deleteWeakPointer()
        {
            // The finally block clears the field even if ReleaseGd throws, so a later Dispose or
            // the finalizer never releases the same pointer twice.
            try
            {
                if (m_weakPtr != null)
                {
                    Module1.ReleaseGd(m_weakPtr, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
    }

    public class WPFParameterAccessBase : System.ComponentModel.INotifyPropertyChanged, IDisposable
    {
        protected int m_paramId;
        /// <summary>
        /// Readonly, so only a constructor can set it; Dispose releases its native pointer.
        /// </summary>
        readonly private WeakPointerHolder m_wpProvider;

        protected unsafe ADocument* getADocument()
        {
            return Module1.desktopGetADocument();
        }

        public virtual void forgeConnectionsImpl()
        {
        }


        // Implements dispose pattern referenced from http://msdn.microsoft.com/en-ca/library/b1yfkh5e(v=vs.100).aspx
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // This unsubscribes first and releases the native holder in finally, so the pointer is
            // freed even if severConnections throws. Unsubscribing stops the static dispatcher,
            // which lives as long as its type, from keeping this object reachable.
            if (disposing)
            {
                try
                {
                    // Free any other managed objects here.
                    severConnections();
                }
                finally
                {
                    // explicitly free the weak native pointer object held in C#
                    m_wpProvider.Dispose();
                }
            }
        }


        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void severConnections()
        {
            // Removing a handler that is not attached does nothing, so repeated calls have no
            // further effect.
            ParametersProviderParameterChangedNETEvent.Dispatcher.ParameterChanged
                -= providerParameterChanged;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        protected virtual bool initialize()
        {
            return true;
        }

        public unsafe void providerParameterChanged(
            ProviderParameterChangedEventArgs args)
        {
            // Events are ignored while the holder reports no valid pointer.
            if (m_wpProvider.isValid())
            {
                string providerId = new string(
                    Module1.getStringChars(Module1.getProviderId(m_wpProvider.getValidPtr())));

                // string.Compare here is culture-sensitive and case-sensitive; both the provider
                // id and the parameter id must match before any notification is raised.
                if (string.Compare(args.ProviderId, providerId) == 0
                    && args.ParamId == m_paramId)
                {
                    sendPropertyChangedNotifications();
                }
            }
        }

        public virtual void sendPropertyChangedNotifications()
        {
            // Bindings on derived classes refresh only for these four property names unless an
            // override adds more.
            NotifyPropertyChanged("Text");
            NotifyPropertyChanged("IntegerValue");
            NotifyPropertyChanged("DoubleValue");
            NotifyPropertyChanged("Enabled");
        }

        public virtual void NotifyPropertyChanged(string info)
        {
            // PropertyChanged is null when nothing has subscribed, so the check avoids a
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        // this function is specified by the Interface System.ComponentModel.INotifyPropertyChanged
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }

    #endregion

}
