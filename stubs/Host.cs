// Plain stand-in for the HMI engineering host that loads this device package: only the host types
// and members that src/ uses, so that the package builds and runs without the host program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using SBHmiUtahBase = Siemens.Welrator.Hmi.Utah.Common.Base;
using SBHmiUtahBaseCollections = Siemens.Welrator.Hmi.Utah.Common.Base.Collections;

namespace Siemens.Welrator.Hmi.Utah.Common.Base
{
    public interface IHmiObject { }

    public interface IPropertyAccess
    {
        object this[string name] { get; set; }
    }

    public interface IPropertyTable : IHmiObject, IPropertyAccess { }

    /// <summary>
    /// A host object with its property table; a name never set reads null.
    /// </summary>
    public class HmiObject : IPropertyTable
    {
        private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

        public object this[string name]
        {
            get => m_Properties.TryGetValue(name, out var value) ? value : null;
            set => m_Properties[name] = value;
        }
        public IHmiObject Proxy { get; set; }
        public string HmiSubType { get; set; }
        public ICollection Names { get; set; }
        public HmiObjectHandle RDPContainer { get; set; }
    }

    public class HmiObjectHandle { }

    /// <summary>
    /// Resolves a host type by its full name once that name has been registered.
    /// </summary>
    public static class TypeResolver
    {
        private static readonly HashSet<string> s_Registered = new HashSet<string>();

        public static void RegisterType(string typeName, string owner) => s_Registered.Add(typeName);
        public static Type Resolve(string typeName) => s_Registered.Contains(typeName) ? typeof(TypeResolver).Assembly.GetType(typeName) : null;
    }

    public class NotClonedAttribute : Attribute { }
    public class NoReplaceAttribute : Attribute { }
    public class PropertyChangedEventAttribute : Attribute { }
    public class SupportedDynamicTypesAttribute : Attribute { }
    public class ColorPropertyNamesAttribute : Attribute
    {
        public string Pipette_BackColor { get; set; }
    }
    public class ScriptEventGroupAttribute : Attribute
    {
        public ScriptEventGroupAttribute(string group) { }
    }
    public class ColorToRGBConverter : TypeConverter { }
}

namespace Siemens.Welrator.Hmi.Utah.Common.Base.Collections
{
    public interface IGetHmiCollection { }
}

namespace Siemens.Welrator.Hmi.Utah.Common.Localize
{
    public class LocalizableTypeConverter : TypeConverter { }
}

namespace Siemens.Welrator.Hmi.Utah.Common.UI.UITypeEditorLibrary
{
    public class UIColorEditor : UITypeEditor { }
}

namespace Siemens.Welrator.Hmi.Utah.GraphX
{
    public enum TabObjectType { }
    public interface ISoftkeyHotkeyService { }
    public class GlobalElementsViewRootDesigner { }

    public class HmiScreen : SBHmiUtahBase.HmiObject
    {
        public string DynamicPreCode { get; set; }
        public string EventPreCode { get; set; }
        public SBHmiUtahBaseCollections.IGetHmiCollection ES2RTDynamicVBScripts { get; set; }
        public SBHmiUtahBaseCollections.IGetHmiCollection ES2RTEventsVBScripts { get; set; }
        public SBHmiUtahBase.HmiObjectHandle ES2RTGetFirstItem { get; set; }
        public IList<SBHmiUtahBase.HmiObjectHandle> ES2RTGetFirstItems { get; set; }
        public IList<SBHmiUtahBase.HmiObjectHandle> ES2RTLayerBlob { get; set; }
        public IList<SBHmiUtahBase.HmiObjectHandle> ES2RTSoftkeys { get; set; }
        public bool HasOverview { get; set; }
        public ISoftkeyHotkeyService SoftkeyHotkeyService { get; set; }
    }

    public class GlobalElementsView : HmiScreen { }

    public class HmiScreenItem : SBHmiUtahBase.HmiObject
    {
        public TabObjectType AllowedActions { get; set; }
        public SBHmiUtahBase.HmiObjectHandle ES2RTGetNextItem { get; set; }
        public SBHmiUtahBase.HmiObjectHandle ES2RTGetPreviousItem { get; set; }
        public IList<SBHmiUtahBase.HmiObjectHandle> ES2RTHmiScreenItems { get; set; }
        public bool ES2RTIsDynamicDisabled { get; set; }
        public bool HasStaticProxy { get; set; }
        public bool ShouldSuspendEventsOnDeviceChange { get; set; }
    }

    public class HmiDotNetScreenItem : HmiScreenItem
    {
        public string ES2RTChangedPropertyNames { get; set; }
        public Type ES2RTContainedType { get; set; }
        public string ES2RTTypeAssemblyFullName { get; set; }
        public string ES2RTTypeFullName { get; set; }
        public string ES2RTTypeModuleName { get; set; }
    }
}

namespace Siemens.Welrator.Hmi.PL.GraphX.Renderer
{
    public enum WindowFrameColor
    {
        INNERTOPLEFTBORDERCOLOR,
        INNERTOPLEFTBORDERCOLORINACTIVE,
        INNERBOTTOMRIGHTBORDERCOLOR,
        INNERBOTTOMRIGHTBORDERCOLORINACTIVE,
        OUTERTOPLEFTBORDERCOLOR,
        OUTERTOPLEFTBORDERCOLORINACTIVE,
        OUTERBOTTOMRIGHTBORDERCOLOR,
        OUTERBOTTOMRIGHTBORDERCOLORINACTIVE,
        INNERBORDERCOLOR,
        OUTERBORDERCOLOR,
        CAPTIONCOLOR,
        CAPTIONCOLORINACTIVE,
        SHADOWCOLOR,
        CAPTIONFONTCOLOR,
    }

    public enum WindowFrameType { Standard }
}
