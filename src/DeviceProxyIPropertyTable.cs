using System;
using System.Drawing;
using SBHmiUtahBase = Siemens.Welrator.Hmi.Utah.Common.Base;

namespace Siemens.Welrator.Hmi.Utah.Device
{
    /// <summary>
    /// What the host reads of every device adapter: the wrapped object, and a new adapter of the
    /// same kind for another object.
    /// </summary>
    public interface IHmiDeviceProxy
    {
        SBHmiUtahBase.IHmiObject BaseHmiObject { get; set; }
        IHmiDeviceProxy CreateProxy(SBHmiUtahBase.IHmiObject hmiObject);
    }

    /// <summary>
    /// Base of the device adapters: it wraps a host object that keeps its values in a property table.
    /// </summary>
    public abstract class DeviceProxyIPropertyTable : IHmiDeviceProxy
    {
        protected DeviceProxyIPropertyTable(SBHmiUtahBase.IPropertyTable BaseHmiObject) => this.BaseHmiObject = BaseHmiObject;

        public virtual SBHmiUtahBase.IHmiObject BaseHmiObject { get; set; }

        public abstract IHmiDeviceProxy CreateProxy(SBHmiUtahBase.IHmiObject hmiObject);

        /// <summary>
        /// A name with no value reads as the empty value of the type, so callers can unbox it.
        /// </summary>
        protected object GetIndexedValue(string name, Type type) => ((SBHmiUtahBase.IPropertyAccess)this.BaseHmiObject)[name] ?? (type.IsValueType ? Activator.CreateInstance(type) : null);

        /// <summary>
        /// This panel shows every 24-bit colour, so the nearest one is the colour itself.
        /// </summary>
        protected Color GetNearestColor(Color color) => color;
    }
}
