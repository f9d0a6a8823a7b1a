/*
 * Wraps an HMI screen object as a device proxy for a global-elements view. It reads two colors and
 * a size through the inherited GetIndexedValue and writes them by indexing the wrapped object with
 * the property name. The constructor and the BaseHmiObject setter both keep a private
 * IPropertyAccess reference pointing at the same object the base class holds, so the setters write
 * to the current object. CreateProxy builds a new wrapper around another object. GetTargetType
 * registers a type-name mapping with TypeResolver on its first call and then resolves the view's
 * name.
 */
namespace Siemens.Welrator.Hmi.Utah.Device
{
    [global::Siemens.Welrator.Hmi.Utah.Common.Base.ColorPropertyNamesAttribute(Pipette_BackColor="BackColor")]
    [global::Siemens.Welrator.Hmi.Utah.Common.Base.ScriptEventGroupAttribute("SCREEN")]
    [global::System.ComponentModel.DesignerAttribute(typeof(Siemens.Welrator.Hmi.Utah.GraphX.GlobalElementsViewRootDesigner), typeof(global::System.ComponentModel.Design.IRootDesigner))]
    [global::System.ComponentModel.DesignerCategoryAttribute("None")]
    [global::System.ComponentModel.ToolboxItemFilterAttribute("Siemens.Welrator.Hmi.Utah.GraphX.ScreenItemView", global::System.ComponentModel.ToolboxItemFilterType.Allow)]
    [global::System.ComponentModel.TypeConverterAttribute(typeof(Siemens.Welrator.Hmi.Utah.Common.Localize.LocalizableTypeConverter))]
    public class DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_GlobalElementsView : Siemens.Welrator.Hmi.Utah.Device.DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreen
    {
        /// <summary>
        /// Typed handle the property setters write through by key; it must point at the same object
        /// as base.BaseHmiObject.
        /// </summary>
        private Siemens.Welrator.Hmi.Utah.Common.Base.IPropertyAccess baseHmiObject;
        /// <summary>
        /// The argument is cast to HmiScreen for the base constructor, so an object that implements
        /// IPropertyAccess but is not an HmiScreen throws InvalidCastException here.
        /// </summary>
        public DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_GlobalElementsView(  Siemens.Welrator.Hmi.Utah.Common.Base.IPropertyAccess BaseHmiObject) : 
                base((Siemens.Welrator.Hmi.Utah.GraphX.HmiScreen)BaseHmiObject)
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
                // Assigned after the base so both references name one object; `as` leaves the
                // field null when the new value lacks IPropertyAccess, and the setters below then
                // have nothing to write through.
                this.baseHmiObject = value as Siemens.Welrator.Hmi.Utah.Common.Base.IPropertyAccess;
            }
        }
        public override Siemens.Welrator.Hmi.Utah.Device.IHmiDeviceProxy CreateProxy(Siemens.Welrator.Hmi.Utah.Common.Base.IHmiObject hmiObject)
        {
            // The explicit cast throws InvalidCastException if hmiObject does not implement
            // IPropertyAccess.
            return new  DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_GlobalElementsView((Siemens.Welrator.Hmi.Utah.Common.Base.IPropertyAccess)hmiObject);
        }
        public static System.Type GetTargetType()
        {
            // The static flag starts true, so only the first call registers the mapping; every
            // later call goes straight to Resolve.
            if (IsNotRegistered) {
                Siemens.Welrator.Hmi.Utah.Common.Base.TypeResolver.RegisterType("Siemens.Welrator.Hmi.Utah.GraphX.GlobalElementsView", "Siemens.Welrator.Hmi.GraphX.GraphXScreen");
                IsNotRegistered = false;
            }
            return Siemens.Welrator.Hmi.Utah.Common.Base.TypeResolver.Resolve("Siemens.Welrator.Hmi.Utah.GraphX.GlobalElementsView");
        }
        public static string ComponentType
        {
            get
            {
                return s_ComponentType;
            }
        }
        /// <summary>
        /// Hides the inherited ViewZoom, so reading it through this type always gives 1 whatever
        /// the base member returns.
        /// </summary>
        public static new float ViewZoom
        {
            get
            {
                return 1;
            }
        }
        [System.ComponentModel.DefaultValue(typeof(global::System.Drawing.Color), "0xC0C0C0")]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.CategoryAttribute("UTAH_General")]
        [global::System.ComponentModel.EditorAttribute(typeof(Siemens.Welrator.Hmi.Utah.Common.UI.UITypeEditorLibrary.UIColorEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(Siemens.Welrator.Hmi.Utah.Common.Base.ColorToRGBConverter))]
        public new  System.Drawing.Color BackColor
        {
            get
            {
                // The stored value is fetched by name with the expected type and passed through
                // the base class's GetNearestColor, so the getter returns that mapped color rather
                // than the raw stored one.
                return base.GetNearestColor(((global::System.Drawing.Color)(this.GetIndexedValue("BackColor", typeof(global::System.Drawing.Color)))));
            }
            set
            {
                // The key here must match the name the getter reads; a mismatch would make writes
                // invisible to reads.
                baseHmiObject["BackColor"] = value;
            }
        }
        [System.ComponentModel.DefaultValue(typeof(global::System.Drawing.Color), "0x000000")]
        [global::Siemens.Welrator.Hmi.Utah.Common.Base.PropertyChangedEventAttribute()]
        [global::Siemens.Welrator.Hmi.Utah.Common.Base.SupportedDynamicTypesAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.CategoryAttribute("UTAH_General")]
        [global::System.ComponentModel.EditorAttribute(typeof(Siemens.Welrator.Hmi.Utah.Common.UI.UITypeEditorLibrary.UIColorEditor), typeof(global::System.Drawing.Design.UITypeEditor))]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(Siemens.Welrator.Hmi.Utah.Common.Base.ColorToRGBConverter))]
        public new  System.Drawing.Color GridColor
        {
            get
            {
                // Read the same way as BackColor: fetched by name, then mapped through
                // GetNearestColor.
                return base.GetNearestColor(((global::System.Drawing.Color)(this.GetIndexedValue("GridColor", typeof(global::System.Drawing.Color)))));
            }
            set
            {
                baseHmiObject["GridColor"] = value;
            }
        }
        [System.ComponentModel.DefaultValue(typeof(global::System.Drawing.Size), "1366,768")]
        [global::Siemens.Welrator.Hmi.Utah.Common.Base.SupportedDynamicTypesAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public new  System.Drawing.Size Size
        {
            get
            {
                // Unlike the colors, the size is returned as stored, with no mapping step.
                return ((global::System.Drawing.Size)(this.GetIndexedValue("Size", typeof(global::System.Drawing.Size))));
            }
            set
            {
                baseHmiObject["Size"] = value;
            }
        }
        /// <summary>
        /// Static per class, so this registration state is separate from that of the other proxy
        /// types.
        /// </summary>
        private static bool IsNotRegistered = true;
        private static string s_ComponentType = "GlobalElementsView";
    }
}
