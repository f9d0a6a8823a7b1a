/*
 * Exposes an HmiScreenItem through a device proxy, mostly as read-only pass-throughs of the
 * wrapped item's values: neighbor and child handles, names, container handle and flags. HmiSubType
 * is the only property with a setter. The typed field is kept pointing at the same object as
 * base.BaseHmiObject by the constructor and the BaseHmiObject setter, and every pass-through reads
 * through it, so nothing is cached here. CreateProxy wraps another object, and GetTargetType
 * registers the mapping with TypeResolver on its first call before resolving it.
 */
namespace Siemens.Welrator.Hmi.Utah.Device
{
    [global::Siemens.Welrator.Hmi.Utah.Common.Base.NoReplaceAttribute()]
    [global::System.Reflection.DefaultMemberAttribute("Item")]
    public class DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreenItem : Siemens.Welrator.Hmi.Utah.Device.DeviceProxyIPropertyTable
    {
        /// <summary>
        /// Typed reference every pass-through property dereferences; it must point at the same
        /// object as base.BaseHmiObject.
        /// </summary>
        private  global::Siemens.Welrator.Hmi.Utah.GraphX.HmiScreenItem baseHmiObject;
        public DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreenItem(  global::Siemens.Welrator.Hmi.Utah.GraphX.HmiScreenItem BaseHmiObject) : 
                base(BaseHmiObject)
        {
            this.baseHmiObject = BaseHmiObject;
        }
        public override Siemens.Welrator.Hmi.Utah.Common.Base.IHmiObject BaseHmiObject
        {
            get
            {
                return base.BaseHmiObject;
            }
            set
            {
                base.BaseHmiObject = value;
                // `as` yields null for a value that is not an HmiScreenItem, and each pass-through
                // getter then dereferences that null field.
                this.baseHmiObject = value as Siemens.Welrator.Hmi.Utah.GraphX.HmiScreenItem;
            }
        }
        public override Siemens.Welrator.Hmi.Utah.Device.IHmiDeviceProxy CreateProxy(Siemens.Welrator.Hmi.Utah.Common.Base.IHmiObject hmiObject)
        {
            // The explicit cast throws InvalidCastException for any object that is not an
            // HmiScreenItem.
            return new  DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreenItem((Siemens.Welrator.Hmi.Utah.GraphX.HmiScreenItem)hmiObject);
        }
        public static System.Type GetTargetType()
        {
            // Only the first call registers the mapping, because the flag is cleared right after;
            // later calls only resolve.
            if (IsNotRegistered) {
                Siemens.Welrator.Hmi.Utah.Common.Base.TypeResolver.RegisterType("Siemens.Welrator.Hmi.Utah.GraphX.HmiScreenItem", "Siemens.Welrator.Hmi.GraphX.GraphXManagers.Scan");
                IsNotRegistered = false;
            }
            return Siemens.Welrator.Hmi.Utah.Common.Base.TypeResolver.Resolve("Siemens.Welrator.Hmi.Utah.GraphX.HmiScreenItem");
        }
        /// <summary>
        /// Hides an inherited static member; callers reaching it through this type always get null
        /// and must handle that.
        /// </summary>
        public static new System.Collections.Hashtable ES2RT_Event
        {
            get
            {
                return null;
            }
        }
        [global::Siemens.Welrator.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public  global::Siemens.Welrator.Hmi.Utah.Common.Base.HmiObjectHandle ES2RTGetNextItem
        {
            get
            {
                // Read live from the wrapped item on every access, so it reflects the item's
                // current state.
                return baseHmiObject.ES2RTGetNextItem;
            }
        }
        [global::Siemens.Welrator.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public  global::Siemens.Welrator.Hmi.Utah.Common.Base.HmiObjectHandle ES2RTGetPreviousItem
        {
            get
            {
                return baseHmiObject.ES2RTGetPreviousItem;
            }
        }
        [global::Siemens.Welrator.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public  global::System.Collections.Generic.IList<global::Siemens.Welrator.Hmi.Utah.Common.Base.HmiObjectHandle> ES2RTHmiScreenItems
        {
            get
            {
                // Returns the wrapped item's list itself rather than building a new one here.
                return baseHmiObject.ES2RTHmiScreenItems;
            }
        }
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        [global::Siemens.Welrator.Hmi.Utah.Common.Base.NotClonedAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public  bool ES2RTIsDynamicDisabled
        {
            get
            {
                return baseHmiObject.ES2RTIsDynamicDisabled;
            }
        }
        public  bool HasStaticProxy
        {
            get
            {
                return baseHmiObject.HasStaticProxy;
            }
        }
        public  string HmiSubType
        {
            get
            {
                return baseHmiObject.HmiSubType;
            }
            set
            {
                // The only writable property; it assigns directly on the wrapped item instead of
                // using an indexed key as the global-elements proxy does.
                baseHmiObject.HmiSubType = value;
            }
        }
        public  global::System.Collections.ICollection Names
        {
            get
            {
                return baseHmiObject.Names;
            }
        }
        public new  Siemens.Welrator.Hmi.Utah.Common.Base.IHmiObject Proxy
        {
            get
            {
                // Hides the inherited Proxy, so callers using this type get the wrapped item's
                // Proxy rather than the base class's.
                return this.baseHmiObject.Proxy;
            }
        }
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public  global::Siemens.Welrator.Hmi.Utah.Common.Base.HmiObjectHandle RDPContainer
        {
            get
            {
                return baseHmiObject.RDPContainer;
            }
        }
        public new  bool ShouldSuspendEventsOnDeviceChange
        {
            get
            {
                // Also hides an inherited member and forwards to the wrapped item's value.
                return baseHmiObject.ShouldSuspendEventsOnDeviceChange;
            }
        }
        /// <summary>
        /// Static per class, so this type registers its mapping independently of other proxy types.
        /// </summary>
        private static bool IsNotRegistered = true;
    }
}
