/*
 * Exposes a paint command buffer through the IGeneratedPaintResult2 interface by forwarding every
 * query to the wrapped VisuElementProxy together with the stored global context. Both references
 * are fixed at construction and checked for null there, so each member can call into the buffer
 * without further checks. Callers read validity, the raw bytes, the command count and the used
 * size, and release the buffer through the same proxy and context pair.
 */
using System;
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.VisuGenerated;
using PELTELOR.ElreVia.VisuInterfaceExtensions.Trace;
using PELTELOR.ElreVia.VisuInterfaceExtensions.FPlot;
using PELTELOR.ElreVia.VisuInterfaceExtensions.StringUtils;
using PELTELOR.ElreVia.IntegratedVisu.__Generated;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelem3dpath;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemcamdisplayer;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemmeter;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelems;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsalarm;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemsdatetime;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemtrace;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinputs;
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess {
    public class __PaintResultClass : IGeneratedPaintResult2 {
        /// <summary>
        /// Internal buffer variable for the generated code
        /// </summary>
        private PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy _baseBuffer;
         /// <summary>
        /// Internal context variable for the generated code
        /// </summary>
        private __GlobalContext _globalContext;
        /// <summary>
        /// Creates an instance of the type
        /// </summary>
        public __PaintResultClass(PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.VisuElementProxy buffer, PELTELOR.ElreVia.IntegratedVisu.__Generated.__GlobalContext GlobalContext){
            // Both arguments are checked before either field is assigned, so a failed construction
            // leaves no half-initialised instance and later members can dereference the fields
            // directly.
            if( buffer == null)
	            throw new System.ArgumentNullException("buffer", "Command buffer necessary for the creation of an object to the type __PaintResultClass");
            if( GlobalContext == null)
	            throw new System.ArgumentNullException("globalContext", "globalContext necessary for the creation of an object to the type __PaintResultClass");
            this._baseBuffer = buffer;
            this._globalContext = GlobalContext;
        }
        public bool IsPaintInformationValid {
            get {
                // Validity is the negation of the buffer's Poll result: Poll returning true
                // reports the paint information as not valid, and false reports it as valid.
                return !this._baseBuffer.Poll(this._globalContext );
            }
        }
        public void ReleasePaintInformation() {
            this._baseBuffer.Release(this._globalContext );
        }
        public byte[] PaintInformation {
            get {
                return this._baseBuffer.GetBytes(this._globalContext );
            }
        }
        public int AvailableCommandCount {
            get {
                // The command count comes from the buffer's index value, not from the length of
                // the PaintInformation byte array.
                return this._baseBuffer.GetIndexValue(this._globalContext );
            }
        }
        public bool IsIntelByteOrder {
            get {
                // Reports little-endian (Intel) byte order unconditionally; neither the buffer nor
                // the host platform is inspected.
                return true;
            }
        }
        public int AvailableUsedBufferSize {
            get {
                // The used size is read as the buffer's DINT value, a separate query from the
                // command count above.
                return this._baseBuffer.GetDintValue(this._globalContext );
            }
        }
    }
}
