/*
 * Wraps an HmiScreen in a device proxy that forwards screen properties, script collections and
 * item handles to the wrapped screen, and that also publishes fixed static window-frame settings.
 * The constructor and the BaseHmiObject setter keep a typed copy of the screen next to the base
 * class's object, and every instance pass-through reads that copy. GetTargetType registers the
 * screen's type name with TypeResolver on its first call and resolves it each time. The static
 * frame members hand out one shared colour table, a frame type and two constant flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using Siemens.Welrator.Hmi.Utah.Common.Base;
using SBHmiUtah = Siemens.Welrator.Hmi.Utah;
using SBHmiUtahBase = Siemens.Welrator.Hmi.Utah.Common.Base;
using SBHmiUtahBaseCollections = Siemens.Welrator.Hmi.Utah.Common.Base.Collections;
using SBHmiUtahGraphX = Siemens.Welrator.Hmi.Utah.GraphX;
using SBHmiPLGraphXRenderer = Siemens.Welrator.Hmi.PL.GraphX.Renderer;

namespace Siemens.Welrator.Hmi.Utah.Device
{
    /// <summary>
    /// Names Item as the member that late-bound callers reach when they invoke the default member
    /// through reflection.
    /// </summary>
    [DefaultMember("Item")]
    public class DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreen : DeviceProxyIPropertyTable
    {
        private Siemens.Welrator.Hmi.Utah.GraphX.HmiScreen baseHmiObject;

        public DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreen(SBHmiUtahGraphX.HmiScreen BaseHmiObject) : base(BaseHmiObject) => this.baseHmiObject = BaseHmiObject;

        public override SBHmiUtahBase.IHmiObject BaseHmiObject
        {
            get => base.BaseHmiObject;
            set
            {
                base.BaseHmiObject = value;
                // A value of any other type sets the typed copy to null while the base class still
                // holds the value, so the instance pass-throughs then fail.
                this.baseHmiObject = value as SBHmiUtahGraphX.HmiScreen;
            }
        }

        /// <summary>
        /// The direct cast throws InvalidCastException instead of yielding null, so a mismatched
        /// object fails at proxy creation rather than at first property access.
        /// </summary>
        public override IHmiDeviceProxy CreateProxy(SBHmiUtahBase.IHmiObject hmiObject) => new DeviceProxy_Siemens_Welrator_Hmi_Utah_GraphX_HmiScreen((SBHmiUtahGraphX.HmiScreen)hmiObject);

        private static bool IsNotRegistered = true;

        public static Type GetTargetType()
        {
            // Because of this flag, registration happens on the first call only, yet every call
            // still resolves the name afresh.
            if (IsNotRegistered)
            {
                SBHmiUtahBase.TypeResolver.RegisterType("Siemens.Welrator.Hmi.Utah.GraphX.HmiScreen", "Siemens.Welrator.Hmi.GraphX.GraphXManagers.Scan");
                IsNotRegistered = false;
            }

            return SBHmiUtahBase.TypeResolver.Resolve("Siemens.Welrator.Hmi.Utah.GraphX.HmiScreen");
        }
        private static string s_DisableItemsOnDevice = "";
        public static string DisableItemsOnDevice => s_DisableItemsOnDevice;
        public static System.Collections.Hashtable ES2RT_Event => null;
        /// <summary>
        /// This one dictionary is built once with the class's static fields and is handed out as
        /// the same instance by WindowFrameColorSet, so an entry changed through it changes the
        /// colours for every caller. Ten of the fourteen entries are Transparent, and the
        /// three-component FromArgb values are fully opaque.
        /// </summary>
        private static IDictionary<SBHmiPLGraphXRenderer.WindowFrameColor, Color> s_WindowFrameColorSet = new Dictionary<SBHmiPLGraphXRenderer.WindowFrameColor, Color>()
        {
            { SBHmiPLGraphXRenderer.WindowFrameColor.INNERTOPLEFTBORDERCOLOR, Color.FromArgb(244, 244, 245) },
            { SBHmiPLGraphXRenderer.WindowFrameColor.INNERTOPLEFTBORDERCOLORINACTIVE, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.INNERBOTTOMRIGHTBORDERCOLOR, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.INNERBOTTOMRIGHTBORDERCOLORINACTIVE, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.OUTERTOPLEFTBORDERCOLOR, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.OUTERTOPLEFTBORDERCOLORINACTIVE, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.OUTERBOTTOMRIGHTBORDERCOLOR, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.OUTERBOTTOMRIGHTBORDERCOLORINACTIVE, Color.White },
            { SBHmiPLGraphXRenderer.WindowFrameColor.INNERBORDERCOLOR, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.OUTERBORDERCOLOR, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.CAPTIONCOLOR, Color.FromArgb(19, 25, 44) },
            { SBHmiPLGraphXRenderer.WindowFrameColor.CAPTIONCOLORINACTIVE, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.SHADOWCOLOR, Color.Transparent },
            { SBHmiPLGraphXRenderer.WindowFrameColor.CAPTIONFONTCOLOR, Color.FromArgb(28, 31, 48) },
        };
        public static bool WindowFrameUsesSystemCaptionFont => true;
        public static bool WindowFrameUsesCloseButtonMetricHeight => false;
        public static IDictionary<SBHmiPLGraphXRenderer.WindowFrameColor, Color> WindowFrameColorSet => s_WindowFrameColorSet;
        /// <summary>
        /// The field is private and is exposed only through the getter below, so it stays Standard
        /// unless code in this class assigns it.
        /// </summary>
        private static SBHmiPLGraphXRenderer.WindowFrameType s_WindowFrameType = SBHmiPLGraphXRenderer.WindowFrameType.Standard;
        public static SBHmiPLGraphXRenderer.WindowFrameType WindowFrameType => s_WindowFrameType;
        /// <summary>
        /// Browsable(false), repeated on each member below, hides the member from property grids;
        /// this setter writes straight through to the wrapped screen with no checks in the proxy.
        /// </summary>
        [NotClonedAttribute]
        [Browsable(false)]
        public string DynamicPreCode { get => baseHmiObject.DynamicPreCode; set => baseHmiObject.DynamicPreCode = value; }
        /// <summary>
        /// The ES2RT members from here on are read-only on the proxy: each getter reads the
        /// matching property of the wrapped screen on every access and keeps nothing itself.
        /// </summary>
        [NotClonedAttribute]
        [Browsable(false)]
        public SBHmiUtahBaseCollections.IGetHmiCollection ES2RTDynamicVBScripts => baseHmiObject.ES2RTDynamicVBScripts;
        [NotClonedAttribute]
        [Browsable(false)]
        public SBHmiUtahBaseCollections.IGetHmiCollection ES2RTEventsVBScripts => baseHmiObject.ES2RTEventsVBScripts;
        [NotClonedAttribute]
        [Browsable(false)]
        public SBHmiUtahBase.HmiObjectHandle ES2RTGetFirstItem => baseHmiObject.ES2RTGetFirstItem;
        [NotClonedAttribute]
        [Browsable(false)]
        public IList<SBHmiUtahBase.HmiObjectHandle> ES2RTGetFirstItems => baseHmiObject.ES2RTGetFirstItems;
        [NotClonedAttribute]
        [Browsable(false)]
        public IList<SBHmiUtahBase.HmiObjectHandle> ES2RTLayerBlob => baseHmiObject.ES2RTLayerBlob;
        [NotClonedAttribute]
        [Browsable(false)]
        public IList<SBHmiUtahBase.HmiObjectHandle> ES2RTSoftkeys => baseHmiObject.ES2RTSoftkeys;
        [NotClonedAttribute]
        [Browsable(false)]
        public string EventPreCode { get => baseHmiObject.EventPreCode; set => baseHmiObject.EventPreCode = value; }
        /// <summary>
        /// Pass-throughs from here on; all need a non-null wrapped HmiScreen.
        /// </summary>
        [Browsable(false)]
        public bool HasOverview => baseHmiObject.HasOverview;
        [Browsable(false)]
        public string HmiSubType { get => baseHmiObject.HmiSubType; set => baseHmiObject.HmiSubType = value; }
        [Browsable(false)]
        public ICollection Names => baseHmiObject.Names;
        [Browsable(false)]
        public SBHmiUtahBase.HmiObjectHandle RDPContainer => baseHmiObject.RDPContainer;
        /// <summary>
        /// The proxy does not cache this service; it reads it from the wrapped screen on each
        /// access, so callers get whatever the screen currently returns.
        /// </summary>
        [NotClonedAttribute]
        [Browsable(false)]
        public SBHmiUtahGraphX.ISoftkeyHotkeyService SoftkeyHotkeyService => baseHmiObject.SoftkeyHotkeyService;
    }
}
