/*
 * Holds default settings and the shared helper objects of the visualisation element layer. The
 * constructor leaves every field at its default value, so __Init must run before use. __Init
 * creates a fresh BlankVisuState, VisuInputRouter and the other helpers and sets the numeric
 * defaults. PrimaryDocument, CurrentElement and SelectedItem stay null.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    public class VisuSettings
    {
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandManager PrimaryDocument;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BlankVisuState BlankState;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputRouter EventRouter;
        public System.Int64 TimeoutMs;
        public bool IsEnabled;
        public System.Int64 UnlimitedLimit;
        public System.Int16 RefreshRate;
        public System.Int64 WatchdogDelay;
        public System.Int32 PollInterval;
        /// <summary>
        /// Not assigned in __Init, so it stays false unless it is set elsewhere.
        /// </summary>
        public bool IsLocked;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CachedState DefaultTimers;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NativeControlRegistry ActiveContext;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualizationStyle Style;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StartupRegistry Colors;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IClientDataApplier CurrentElement;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CurrentVisuProvider PendingChanges;
        /// <summary>
        /// Also not assigned in __Init, so it stays 0.
        /// </summary>
        public System.Int16 Priority;
        public __IecString DefaultText;
        public __IecString OverrideText;
        public bool UseOverrideText;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ITextListProvider SelectedItem;

        /// <summary>
        /// The body is empty: until __Init runs, reference fields are null, numbers are 0 and flags
        /// are false.
        /// </summary>
        public VisuSettings(IGlobalContext GlobalContext)
        {
        }

        public void __Init(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            PrimaryDocument = null;
            BlankState = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BlankVisuState(GlobalContext);
            // The router starts with no handlers registered.
            EventRouter = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuInputRouter(GlobalContext);
            // The numeric defaults are written only here. Calling __Init again resets them and
            // replaces every helper object, dropping anything registered in the earlier ones.
            TimeoutMs = (System.Int64)200;
            IsEnabled = (bool)true;
            // 4294967295 is the largest UInt32 value, 0xFFFFFFFF.
            UnlimitedLimit = (System.Int64)4294967295;
            RefreshRate = (System.Int16)100;
            WatchdogDelay = (System.Int64)30000;
            PollInterval = (System.Int32)500;
            DefaultTimers = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CachedState(GlobalContext);
            ActiveContext = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.NativeControlRegistry(GlobalContext);
            Style = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisualizationStyle(GlobalContext);
            Colors = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.StartupRegistry(GlobalContext);
            CurrentElement = null;
            PendingChanges = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.CurrentVisuProvider(GlobalContext);
            // Both texts start empty and UseOverrideText starts false, so the override text is off
            // after __Init.
            DefaultText = new __IecString();
            OverrideText = new __IecString();
            UseOverrideText = (bool)false;
            SelectedItem = null;
        } // __Init
    } // VisuSettings
} // PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
