/*
 * Wraps an HmiDotNetScreenItem in a device proxy whose read-only members at the end forward to the
 * wrapped object. The constructor and the BaseHmiObject setter keep a typed copy of that object
 * beside the one the base class holds, and the forwarding members read that copy. GetTargetType
 * registers the type's name with TypeResolver on its first call and resolves the name on every
 * call, while the static members return fixed answers.
 */
using System;
using SBHmiUtahBase = Siemens.Welrator.Hmi.Utah.Common.Base;
using SBHmiUtahGraphX = Siemens.Welrator.Hmi.Utah.GraphX;

namespace Siemens.Welrator.Hmi.Utah.Device
{
    public class DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiDotNetScreenItem : DeviceProxyIPropertyTable
    {
        private Siemens.Welrator.Hmi.Utah.GraphX.HmiDotNetScreenItem baseHmiObject;

        public DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiDotNetScreenItem(SBHmiUtahGraphX.HmiDotNetScreenItem BaseHmiObject) : base(BaseHmiObject) => this.baseHmiObject = BaseHmiObject;

        public override SBHmiUtahBase.IHmiObject BaseHmiObject
        {
            get => base.BaseHmiObject;
            set
            {
                base.BaseHmiObject = value;
                // The as cast leaves the typed field null when value is not an
                // HmiDotNetScreenItem, while the base class still holds value, so the forwarding
                // members below then throw on access.
                this.baseHmiObject = value as SBHmiUtahGraphX.HmiDotNetScreenItem;
            }
        }

        /// <summary>
        /// The direct cast throws InvalidCastException for any other object type, so a mismatched
        /// object fails here instead of at the first forwarded property.
        /// </summary>
        public override IHmiDeviceProxy CreateProxy(SBHmiUtahBase.IHmiObject hmiObject) => new DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiDotNetScreenItem((SBHmiUtahGraphX.HmiDotNetScreenItem)hmiObject);

        private static bool IsNotRegistered = true;

        public static Type GetTargetType()
        {
            // This flag limits registration to the first call in the process; later calls only
            // resolve the name registered then.
            if (IsNotRegistered)
            {
                SBHmiUtahBase.TypeResolver.RegisterType("Siemens.Welrator.Hmi.Utah.GraphX.HmiDotNetScreenItem", "Siemens.Welrator.Hmi.GraphX.GraphXManagers.Scan");
                IsNotRegistered = false;
            }

            return SBHmiUtahBase.TypeResolver.Resolve("Siemens.Welrator.Hmi.Utah.GraphX.HmiDotNetScreenItem");
        }
        public static bool AllowUnknownProperties => true;
        public static bool DontValidAllowUnknownProperties => true;
        public static System.Collections.Hashtable ES2RT_Event => null;
        public Siemens.Welrator.Hmi.Utah.GraphX.TabObjectType AllowedActions => this.baseHmiObject.AllowedActions;
        public string ES2RTChangedPropertyNames => this.baseHmiObject.ES2RTChangedPropertyNames;
        public Type ES2RTContainedType => this.baseHmiObject.ES2RTContainedType;
        public string ES2RTTypeAssemblyFullName => this.baseHmiObject.ES2RTTypeAssemblyFullName;
        public string ES2RTTypeFullName => this.baseHmiObject.ES2RTTypeFullName;
        public string ES2RTTypeModuleName => this.baseHmiObject.ES2RTTypeModuleName;
    }
}
