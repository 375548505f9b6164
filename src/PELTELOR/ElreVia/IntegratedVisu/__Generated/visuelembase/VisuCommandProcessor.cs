/*
 * Decodes one incoming visualisation event into element state and later converts that state
 * through an element core. Execute passes the stored Mode and Command to DispatchCommand.
 * DispatchCommand opens a BufferReader over the event data, with a byte order chosen from the
 * mode, and hands it to the reader for the event kind. Each reader fills one group of Values
 * (Origin, Cursor or Gesture) and sets its Has... flag. ApplyChanges then transforms the group of
 * the first set flag through IElementCore.ResolveVisual. Only __init resets the Has... flags;
 * nothing else here clears them.
 */
using System;
using System.Linq;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
 
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    public class VisuCommandProcessor
    {
        /// <summary>
        /// Picks the byte order for the event data: mode 4 uses byte order 0, and any other value
        /// uses 1.
        /// </summary>
        public System.Int16 Mode;
        /// <summary>
        /// Holds the decoded points and values; each reader writes only its own group and leaves
        /// the others as they were.
        /// </summary>
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState2 Values;
        public bool HasPositionData;
        public bool HasColorData;
        public bool HasRangeData;
        public bool HasLinkData;
        public bool HasInvalidated;
        /// <summary>
        /// Set as soon as event data is present. It is cleared only for the bno, bnp, bnq and bnr
        /// kinds, so it stays true after color, position or range data or an unknown kind.
        /// </summary>
        public bool IsBusy;
        /// <summary>
        /// Holds the event's Time field as a signed 32-bit value, recorded even when the event has
        /// no data.
        /// </summary>
        public System.Int32 CommandIndex;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent Command;
 
        public VisuCommandProcessor(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            this.PrepareState(false,false, GlobalContext);
        }
 
        public virtual void __init(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            Mode = (System.Int16)0;
            // __init builds new Values and Command objects, so the constructor always starts from
            // empty state.
            Values = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState2(GlobalContext);
            HasPositionData = (bool)false;
            HasColorData = (bool)false;
            HasRangeData = (bool)false;
            HasLinkData = (bool)false;
            HasInvalidated = (bool)false;
            IsBusy = (bool)false;
            CommandIndex = (System.Int32)0;
            Command = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent(GlobalContext);
        } // __init
 
        public virtual object __getDeepCopy(IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            VisuCommandProcessor CopyObject = new VisuCommandProcessor(GlobalContext);
            CopyObject.__MOVE(this, GlobalContext) ;
            return CopyObject;
        } // __get_deep_copy
 
        public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
        {
            VisuCommandProcessor __CastObj = (VisuCommandProcessor) obj;
            Mode = __CastObj.Mode;
            // Values is deep-copied, but Command is assigned by reference, so the copy and the
            // source share the same VisuEvent.
            Values = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.ElementState2) __CastObj.Values.__getDeepCopy(GlobalContext);
            HasPositionData = __CastObj.HasPositionData;
            HasColorData = __CastObj.HasColorData;
            HasRangeData = __CastObj.HasRangeData;
            HasLinkData = __CastObj.HasLinkData;
            HasInvalidated = __CastObj.HasInvalidated;
            IsBusy = __CastObj.IsBusy;
            CommandIndex = __CastObj.CommandIndex;
            Command = __CastObj.Command;
        } // __move
 
        public virtual bool PrepareState(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
        {
            __init(GlobalContext);
            bool ret = (bool)false;
            return ret;
        }
 
        /// <summary>
        /// Has an empty body, so the bno to bnr branches consume nothing from the reader and only
        /// set their flags.
        /// </summary>
        public virtual void ProcessDefault(System.Int64 duration, PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BufferReader reader, IGlobalContext GlobalContext)
        {
        } // ProcessDefault
 
        public virtual void Execute(IGlobalContext GlobalContext)
        {
            // Command is passed as the stored reference; DispatchCommand reads it but does not
            // replace it.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent __tmpParam0 = Command;
            DispatchCommand(Mode, __tmpParam0, GlobalContext);
        } // Execute
 
        public virtual void ReadPositionData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BufferReader reader, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            System.Boolean failed = false;
            System.Int64 rawValue = 0;
            BoolWrapper __flag0 = new BoolWrapper(false);
            // ReadUInt32 reports failure through the BoolWrapper; when it fails, the target point
            // is left unchanged.
            System.Int64 __tmpVar0 = reader.ReadUInt32(__flag0, GlobalContext); failed = __flag0.value;
            // Masking to 32 bits keeps the value in 0..4294967295 before UnpackPoint turns it into
            // a point.
            rawValue = (((System.Int64)(__tmpVar0)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                Values.Origin.Start = __Global.Visuelembase.UnpackPoint(rawValue, GlobalContext);
            } // if
            BoolWrapper __flag1 = new BoolWrapper(false);
            System.Int64 __tmpVar1 = reader.ReadUInt32(__flag1, GlobalContext); failed = __flag1.value;
            rawValue = (((System.Int64)(__tmpVar1)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                Values.Origin.End = __Global.Visuelembase.UnpackPoint(rawValue, GlobalContext);
            } // if
            // failed holds only the second read's result, so HasPositionData follows the End read.
            if (!failed)
            {
                HasPositionData = (bool)true;
            } // if
        } // ReadPositionData
 
        /// <summary>
        /// Turns a start point and a size into a resolved size. Both inputs are deep-copied so the
        /// caller's points stay untouched. The far corner position + size is built, both corners go
        /// through core.ResolveVisual, and their difference is returned. With position (10, 20) and
        /// size (30, 40) the corner is (40, 60), and a ResolveVisual that leaves points unchanged
        /// gives (30, 40) back.
        /// </summary>
        public virtual PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint ComputeDelta(
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint position, 
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint size,
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IElementCore core, IGlobalContext GlobalContext)
        {
            position = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) position.__getDeepCopy(GlobalContext);
            size = (PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint) size.__getDeepCopy(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint ret = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint end = new PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuPoint(GlobalContext);
            // In an unchecked context the Int16 cast wraps sums above 32767; for example, 30000 +
            // 10000 becomes -25536.
            end.X = (System.Int16) (position.X + size.X);
            end.Y = (System.Int16) (position.Y + size.Y);
            end = core.ResolveVisual(end, GlobalContext);
            position = core.ResolveVisual(position, GlobalContext);
            ret.X = (System.Int16) (end.X - position.X);
            ret.Y = (System.Int16) (end.Y - position.Y);
            return ret;
        } // ComputeDelta
 
        public virtual void ReadColorData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BufferReader reader, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            System.Boolean failed = false;
            System.Int64 rawValue = 0;
            System.Int32 angle = 0;
            BoolWrapper __flag0 = new BoolWrapper(false);
            System.Int64 __tmpVar0 = reader.ReadUInt32(__flag0, GlobalContext); failed = __flag0.value;
            rawValue = (((System.Int64)(__tmpVar0)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                Values.Cursor.Anchor = __Global.Visuelembase.UnpackPoint(rawValue, GlobalContext);
            } // if
            BoolWrapper __flag1 = new BoolWrapper(false);
            System.Int64 __tmpVar1 = reader.ReadUInt32(__flag1, GlobalContext); failed = __flag1.value;
            rawValue = (((System.Int64)(__tmpVar1)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                Values.Cursor.Location = __Global.Visuelembase.UnpackPoint(rawValue, GlobalContext);
            } // if
            BoolWrapper __flag2 = new BoolWrapper(false);
            System.Int64 __tmpVar2 = reader.ReadUInt32(__flag2, GlobalContext); failed = __flag2.value;
            rawValue = (((System.Int64)(__tmpVar2)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                // The third word is 16.16 fixed point: dividing by 65536 turns 0x00018000 (98304)
                // into 1.5.
                Values.Cursor.OffsetX = (System.Single) ((System.Single)rawValue / (System.Double)0x00010000);
            } // if
            BoolWrapper __flag3 = new BoolWrapper(false);
            System.Int64 __tmpVar3 = reader.ReadUInt32(__flag3, GlobalContext); failed = __flag3.value;
            rawValue = (((System.Int64)(__tmpVar3)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                // The fourth word packs two angles, as fractions of a full turn, in its low and
                // high 16 bits. Each is scaled by 360 / 65536, so 0x4000 gives 90 degrees and
                // 0x8000 gives 180. The low half goes to OffsetY and the high half to Rotation.
                angle = (System.Int32) (((System.Int64)(__ConversionFunctions.DWORD_TO_WORD((System.Int64)(rawValue & 0xffff)))) & (System.Int64)(0xffff));
                Values.Cursor.OffsetY = (System.Single) (((System.Single)(__ConversionFunctions.WORD_TO_DWORD((System.Int32)(angle)))) * 360d / (System.Double)0x00010000);
                angle = (System.Int32) (((System.Int64)(__ConversionFunctions.DWORD_TO_WORD((System.Int64)(rawValue >> 16)))) & (System.Int64)(0xffff));
                Values.Cursor.Rotation = (System.Single) (((System.Single)(__ConversionFunctions.WORD_TO_DWORD((System.Int32)(angle)))) * 360d / (System.Double)0x00010000);
            } // if
            // As in the other readers, only the last read decides HasColorData.
            if (!failed)
            {
                HasColorData = (bool)true;
            } // if
        } // ReadColorData
 
        public virtual void ReadRangeData(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BufferReader reader, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            System.Boolean failed = false;
            System.Int64 rawValue = 0;
            BoolWrapper __flag0 = new BoolWrapper(false);
            System.Int64 __tmpVar0 = reader.ReadUInt32(__flag0, GlobalContext); failed = __flag0.value;
            rawValue = (((System.Int64)(__tmpVar0)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                Values.Gesture.Start = __Global.Visuelembase.UnpackPoint(rawValue, GlobalContext);
            } // if
            BoolWrapper __flag1 = new BoolWrapper(false);
            System.Int64 __tmpVar1 = reader.ReadUInt32(__flag1, GlobalContext); failed = __flag1.value;
            rawValue = (((System.Int64)(__tmpVar1)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                Values.Gesture.End = __Global.Visuelembase.UnpackPoint(rawValue, GlobalContext);
            } // if
            BoolWrapper __flag2 = new BoolWrapper(false);
            System.Int64 __tmpVar2 = reader.ReadUInt32(__flag2, GlobalContext); failed = __flag2.value;
            rawValue = (((System.Int64)(__tmpVar2)) & (System.Int64)(0xffffffff));
            if (!failed)
            {
                // Duration is kept as an unsigned 32-bit count inside an Int64.
                Values.Gesture.Duration = __ConversionFunctions.DWORD_TO_UDINT(rawValue) & (System.Int64)0xffffffff;
            } // if
            if (!failed)
            {
                HasRangeData = (bool)true;
            } // if
        } // ReadRangeData
 
        public virtual void DispatchCommand(System.Int16 mode, PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent command, IGlobalContext GlobalContext)
        {
            __GlobalContext __Global = (__GlobalContext)GlobalContext;
            // A fresh reader is made for each event, but it is initialised only when the event
            // carries data.
            PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BufferReader tms = new PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.BufferReader(GlobalContext);
            System.Int16 byteOrder = 0;
            CommandIndex = __ConversionFunctions.DWORD_TO_DINT(command.Time);
            // An event without data changes nothing but CommandIndex: no reader runs, and no flag
            // or IsBusy is touched.
            if (command.Data != __Global.Visuelembase.Elements.Null)
            {
                if (mode == 4)
                {
                    byteOrder = (System.Int16) 0;
                }
                else
                {
                    byteOrder = (System.Int16) 1;
                } // if
                PELTELOR.ElreVia.IntegratedVisu.__Generated.cmpvisuhandler.VisuEvent __tmpVar0 = command;
                long __tmpVar1 = __Global.Visuelembase.GetEventDataLength(__tmpVar0, GlobalContext);
                tms.Initialize(command.Data, __tmpVar1, byteOrder, GlobalContext);
                // Marked busy before decoding. The three data readers leave it set; the other
                // handled kinds clear it right after ProcessDefault.
                IsBusy = (bool)true;
                // Kinds are tested in the order color, position, range, then the pairs bno/bnp and
                // bnq/bnr. A kind that matches none of them is ignored after the reader has been
                // set up.
                if (command.Kind == __Global.Cmpvisuhandler.HandlerConstants.CommandColorData)
                {
                    ReadColorData(tms, GlobalContext);
                }
                else
                {
                    if (command.Kind == __Global.Cmpvisuhandler.HandlerConstants.CommandPositionData)
                    {
                        ReadPositionData(tms, GlobalContext);
                    }
                    else
                    {
                        if (command.Kind == __Global.Cmpvisuhandler.HandlerConstants.CommandRangeData)
                        {
                            ReadRangeData(tms, GlobalContext);
                        }
                        else
                        {
                            if (command.Kind == __Global.Cmpvisuhandler.HandlerConstants.bno || command.Kind == __Global.Cmpvisuhandler.HandlerConstants.bnp)
                            {
                                ProcessDefault(command.Duration, tms, GlobalContext);
                                HasLinkData = (bool)true;
                                IsBusy = (bool)false;
                            }
                            else
                            {
                                if (command.Kind == __Global.Cmpvisuhandler.HandlerConstants.bnq || command.Kind == __Global.Cmpvisuhandler.HandlerConstants.bnr)
                                {
                                    ProcessDefault(command.Duration, tms, GlobalContext);
                                    HasInvalidated = (bool)true;
                                    IsBusy = (bool)false;
                                } // if
                            } // if
                        } // if
                    } // if
                } // if
            } // if
        } // DispatchCommand
 
        /// <summary>
        /// Resolves only one group even when several flags are set, preferring position, then
        /// color, then range. It reads Values, so it belongs after DispatchCommand has filled them.
        /// </summary>
        public virtual void ApplyChanges(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IElementCore core, IGlobalContext GlobalContext)
        {
            if (HasPositionData)
            {
                // End, which holds the raw size, must be converted before Start is resolved,
                // because ComputeDelta needs the unresolved Start as its origin. Swapping the two
                // lines would resolve Start twice.
                Values.Origin.End = this.ComputeDelta(Values.Origin.Start, Values.Origin.End, core, GlobalContext);
                Values.Origin.Start = core.ResolveVisual(Values.Origin.Start, GlobalContext);
            }
            else
            {
                if (HasColorData)
                {
                    // Color data carries two absolute points, so each is resolved on its own and
                    // no delta is computed. OffsetX, OffsetY and Rotation stay as decoded.
                    Values.Cursor.Anchor = core.ResolveVisual(Values.Cursor.Anchor, GlobalContext);
                    Values.Cursor.Location = core.ResolveVisual(Values.Cursor.Location, GlobalContext);
                }
                else
                {
                    if (HasRangeData)
                    {
                        // Range data is handled like position data: End, a size, becomes a
                        // resolved delta, and then Start is resolved.
                        Values.Gesture.End = this.ComputeDelta(Values.Gesture.Start, Values.Gesture.End, core, GlobalContext);
                        Values.Gesture.Start = core.ResolveVisual(Values.Gesture.Start, GlobalContext);
                    } // if
                } // if
            } // if
        } // ApplyChanges
    } // VisuCommandProcessor
} // PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
