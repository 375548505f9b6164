/*
 * Maps qualified enum member names such as "VISUENUMCURSOR.CS_HAND" to boxed numeric values and
 * answers lookups by those names. The constructor fills one case-insensitive dictionary with every
 * known member. AddExtensionInstance registers further lookup objects under a name. GetEnumValue
 * joins the type and member names with a dot and checks the dictionary first. If the dictionary
 * has no entry, it asks each registered extension in turn and returns the first non-null answer,
 * or null when no source knows the name.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.__PublicAccess
{
	using System;
	using System.Collections.Generic;
	using System.Collections;
	
    /// <summary>
    /// Implements both lookup interfaces with the same GetEnumValue. The dictionary is the only
    /// source fixed at construction; extension lookups join later, and only through
    /// AddExtensionInstance.
    /// </summary>
    public sealed class __EnumValueLookup : PELTELOR.ElreVia.ConvertedIECCode.IEnumValueLookup2, PELTELOR.ElreVia.ConvertedIECCode.IEnumValueLookup
    {
		/// <summary>
		/// Key is "TYPENAME.MEMBER", value is the member's number boxed in the width given at its
		/// Add call (short, int or long). The box keeps that CLR type, so a caller must unbox with
		/// the matching type: unboxing the boxed short for "VISU_TYPES.TYPE_INT" directly as int
		/// throws InvalidCastException, while (short)obj or Convert.ToInt32(obj) both yield 1.
		/// </summary>
		private Dictionary<string, object> _mapping = null;
		/// <summary>
		/// Stays null until the first AddExtensionInstance call, so GetEnumValue must check it
		/// before enumerating. It maps an extension name to an IEnumValueLookup and uses the
		/// Hashtable's default equality, so extension names are compared case-sensitively, unlike
		/// the enum keys.
		/// </summary>
		private Hashtable _extensionInstances = null;
		
		/// <summary>
		/// Fills the table once. Nothing in this class adds to or removes from _mapping afterwards,
		/// so every built-in answer is fixed when construction ends.
		/// </summary>
		public __EnumValueLookup()
		{
			// OrdinalIgnoreCase makes lookups ignore letter case, so GetEnumValue("visu_types",
			// "type_int") finds "VISU_TYPES.TYPE_INT" and returns (short)1. Dictionary.Add throws
			// ArgumentException for a key already present, and under this comparer a new key that
			// differs from an existing one only in case also counts as a duplicate. Any added line
			// must therefore use a name that is unique when case is ignored, or construction
			// fails.
			_mapping = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			// VISU_TYPES members are boxed as short and run consecutively from TYPE_BOOL = 0 to
			// TYPE_LTIME = 32. That makes 33 members, and MAXTYPES = 33 equals that count. A new
			// member inserted before MAXTYPES would have to move MAXTYPES to keep the two equal.
			_mapping.Add("VISU_TYPES.TYPE_BOOL", (short)0); _mapping.Add("VISU_TYPES.TYPE_INT", (short)1); _mapping.Add("VISU_TYPES.TYPE_BYTE", (short)2); _mapping.Add("VISU_TYPES.TYPE_WORD", (short)3); _mapping.Add("VISU_TYPES.TYPE_DINT", (short)4); _mapping.Add("VISU_TYPES.TYPE_DWORD", (short)5); _mapping.Add("VISU_TYPES.TYPE_REAL", (short)6); _mapping.Add("VISU_TYPES.TYPE_TIME", (short)7); _mapping.Add("VISU_TYPES.TYPE_STRING", (short)8); _mapping.Add("VISU_TYPES.TYPE_ARRAY", (short)9); _mapping.Add("VISU_TYPES.TYPE_ENUM", (short)10); _mapping.Add("VISU_TYPES.TYPE_USERDEF", (short)11); _mapping.Add("VISU_TYPES.TYPE_BITORBYTE", (short)12); _mapping.Add("VISU_TYPES.TYPE_POINTER", (short)13); _mapping.Add("VISU_TYPES.TYPE_SINT", (short)14); _mapping.Add("VISU_TYPES.TYPE_USINT", (short)15); _mapping.Add("VISU_TYPES.TYPE_UINT", (short)16); _mapping.Add("VISU_TYPES.TYPE_UDINT", (short)17); _mapping.Add("VISU_TYPES.TYPE_DATE", (short)18); _mapping.Add("VISU_TYPES.TYPE_TOD", (short)19); _mapping.Add("VISU_TYPES.TYPE_DT", (short)20); _mapping.Add("VISU_TYPES.TYPE_VOID", (short)21); _mapping.Add("VISU_TYPES.TYPE_LREAL", (short)22); _mapping.Add("VISU_TYPES.TYPE_REF", (short)23); _mapping.Add("VISU_TYPES.TYPE_SUBRANGE", (short)24); _mapping.Add("VISU_TYPES.TYPE_LBITORBYTE", (short)25); _mapping.Add("VISU_TYPES.TYPE_LINT", (short)26); _mapping.Add("VISU_TYPES.TYPE_ULINT", (short)27); _mapping.Add("VISU_TYPES.TYPE_LWORD", (short)28); _mapping.Add("VISU_TYPES.TYPE_NONE", (short)29); _mapping.Add("VISU_TYPES.TYPE_BIT", (short)30); _mapping.Add("VISU_TYPES.TYPE_WSTRING", (short)31); _mapping.Add("VISU_TYPES.TYPE_LTIME", (short)32); _mapping.Add("VISU_TYPES.MAXTYPES", (short)33); 
			// These two groups are the only ones here boxed explicitly as int. A caller that
			// unboxes them as short, like most neighbouring groups, throws InvalidCastException.
			_mapping.Add("VISUENUMLINECAPSTYLE.CAPSTYLE_FLAT", (int)0); _mapping.Add("VISUENUMLINECAPSTYLE.CAPSTYLE_SQUARE", (int)1); _mapping.Add("VISUENUMLINECAPSTYLE.CAPSTYLE_ROUND", (int)2);
			_mapping.Add("VISUENUMLINEJOINSTYLE.LINEJOIN_MITER", (int)0); _mapping.Add("VISUENUMLINEJOINSTYLE.LINEJOIN_BEVEL", (int)1); _mapping.Add("VISUENUMLINEJOINSTYLE.LINEJOIN_ROUND", (int)2);
			// Several groups below reuse member names such as HORIZONTAL, LEFT or TOP. They do not
			// clash, because the key always carries the type name in front of the dot.
			_mapping.Add("VISU_ENUMBYTEORDER.Host", (short)0); _mapping.Add("VISU_ENUMBYTEORDER.Intel", (short)1); _mapping.Add("VISU_ENUMBYTEORDER.Motorola", (short)2); 
			_mapping.Add("VISU_RENDERLOCATION.Backbuffer", (short)0); _mapping.Add("VISU_RENDERLOCATION.Background", (short)1); _mapping.Add("VISU_RENDERLOCATION.Screen", (short)2); _mapping.Add("VISU_RENDERLOCATION.Invisible", (short)3); 
			_mapping.Add("VISU_GRADIENTTYPE.linear", (short)0); _mapping.Add("VISU_GRADIENTTYPE.radial", (short)1); _mapping.Add("VISU_GRADIENTTYPE.axial", (short)2); 
			// Boxed as long. Values are single bits except ZoomAndScrollable = 3, which is
			// Scrollable (1) with bit 2 also set, and None = 0. Reserved is 2147483648, one above
			// int.MaxValue, so it fits only because the group is long.
			_mapping.Add("VISUENUMRECTANGLEFLAGS.None", (long)0); _mapping.Add("VISUENUMRECTANGLEFLAGS.Scrollable", (long)1); _mapping.Add("VISUENUMRECTANGLEFLAGS.ZoomAndScrollable", (long)3); _mapping.Add("VISUENUMRECTANGLEFLAGS.Rotatable", (long)4); _mapping.Add("VISUENUMRECTANGLEFLAGS.FlickScrollable", (long)8); _mapping.Add("VISUENUMRECTANGLEFLAGS.TouchInIEC", (long)16); _mapping.Add("VISUENUMRECTANGLEFLAGS.MouseDownHandling", (long)128); _mapping.Add("VISUENUMRECTANGLEFLAGS.Reserved", (long)2147483648); 
			_mapping.Add("VISUENUMHORIZONTALALIGNMENT.LEFT", (short)0); _mapping.Add("VISUENUMHORIZONTALALIGNMENT.HCENTER", (short)1); _mapping.Add("VISUENUMHORIZONTALALIGNMENT.RIGHT", (short)2); 
			// Vertical values 0, 4 and 8 use bits 2 and 3, while the horizontal values 0, 1 and 2
			// above use bits 0 and 1. An OR of one of each can therefore be split apart again:
			// HCENTER | VCENTER = 1 | 4 = 5.
			_mapping.Add("VISUENUMVERTICALALIGNMENT.TOP", (short)0); _mapping.Add("VISUENUMVERTICALALIGNMENT.VCENTER", (short)4); _mapping.Add("VISUENUMVERTICALALIGNMENT.BOTTOM", (short)8); 
			// Single-bit members 1, 2, 4, 8 and 16 combine into the two wider values.
			// RemoteVisualizations = 27 = 1 + 2 + 8 + 16, which is every bit except
			// TargetVisualization (4). AllVisualizations = 31 = 1 | 2 | 4 | 8 | 16.
			_mapping.Add("VISU_CLIENTTYPE.Unknown", (short)0); _mapping.Add("VISU_CLIENTTYPE.ProgrammingSystem", (short)1); _mapping.Add("VISU_CLIENTTYPE.StandaloneVisualization", (short)2); _mapping.Add("VISU_CLIENTTYPE.TargetVisualization", (short)4); _mapping.Add("VISU_CLIENTTYPE.WebVisualization", (short)8); _mapping.Add("VISU_CLIENTTYPE.HMITargetVisualization", (short)16); _mapping.Add("VISU_CLIENTTYPE.RemoteVisualizations", (short)27); _mapping.Add("VISU_CLIENTTYPE.AllVisualizations", (short)31); 
			_mapping.Add("VISUTOUCHSTATE.None", (short)0); _mapping.Add("VISUTOUCHSTATE.New", (short)1); _mapping.Add("VISUTOUCHSTATE.Updated", (short)2); _mapping.Add("VISUTOUCHSTATE.Released", (short)3); 
			// Holds a single member, boxed as long.
			_mapping.Add("VISU_REMOTEFILELISTTYPE.Flat", (long)0); 
			_mapping.Add("VISUENUMCURSOR.CS_DEFAULT", (short)0); _mapping.Add("VISUENUMCURSOR.CS_ARROW", (short)1); _mapping.Add("VISUENUMCURSOR.CS_HAND", (short)2); _mapping.Add("VISUENUMCURSOR.CS_WAIT", (short)3); _mapping.Add("VISUENUMCURSOR.CS_IBEAM", (short)4); _mapping.Add("VISUENUMCURSOR.CS_CROSS", (short)5); _mapping.Add("VISUENUMCURSOR.CS_HELP", (short)6); _mapping.Add("VISUENUMCURSOR.CS_HSPLIT", (short)7); _mapping.Add("VISUENUMCURSOR.CS_VSPLIT", (short)8); _mapping.Add("VISUENUMCURSOR.CS_SIZENWSE", (short)9); _mapping.Add("VISUENUMCURSOR.CS_SIZENESW", (short)10); _mapping.Add("VISUENUMCURSOR.CS_SIZEWE", (short)11); _mapping.Add("VISUENUMCURSOR.CS_SIZENS", (short)12); _mapping.Add("VISUENUMCURSOR.CS_SIZEALL", (short)13); _mapping.Add("VISUENUMCURSOR.CS_INVISIBLE", (short)14); 
			// TYPE_CLASS members are boxed as long and numbered differently from VISU_TYPES:
			// TYPE_BOOL is 0 in both, but TYPE_INT is 7 here and 1 there. The two groups must not
			// be mixed when comparing values.
			_mapping.Add("TYPE_CLASS.TYPE_BOOL", (long)0); _mapping.Add("TYPE_CLASS.TYPE_BIT", (long)1); _mapping.Add("TYPE_CLASS.TYPE_BYTE", (long)2); _mapping.Add("TYPE_CLASS.TYPE_WORD", (long)3); _mapping.Add("TYPE_CLASS.TYPE_DWORD", (long)4); _mapping.Add("TYPE_CLASS.TYPE_LWORD", (long)5); _mapping.Add("TYPE_CLASS.TYPE_SINT", (long)6); _mapping.Add("TYPE_CLASS.TYPE_INT", (long)7); _mapping.Add("TYPE_CLASS.TYPE_DINT", (long)8); _mapping.Add("TYPE_CLASS.TYPE_LINT", (long)9); _mapping.Add("TYPE_CLASS.TYPE_USINT", (long)10); _mapping.Add("TYPE_CLASS.TYPE_UINT", (long)11); _mapping.Add("TYPE_CLASS.TYPE_UDINT", (long)12); _mapping.Add("TYPE_CLASS.TYPE_ULINT", (long)13); _mapping.Add("TYPE_CLASS.TYPE_REAL", (long)14); _mapping.Add("TYPE_CLASS.TYPE_LREAL", (long)15); _mapping.Add("TYPE_CLASS.TYPE_STRING", (long)16); _mapping.Add("TYPE_CLASS.TYPE_WSTRING", (long)17); _mapping.Add("TYPE_CLASS.TYPE_TIME", (long)18); _mapping.Add("TYPE_CLASS.TYPE_DATE", (long)19); _mapping.Add("TYPE_CLASS.TYPE_DATEANDTIME", (long)20); _mapping.Add("TYPE_CLASS.TYPE_TIMEOFDAY", (long)21); _mapping.Add("TYPE_CLASS.TYPE_POINTER", (long)22); _mapping.Add("TYPE_CLASS.TYPE_REFERENCE", (long)23); _mapping.Add("TYPE_CLASS.TYPE_SUBRANGE", (long)24); _mapping.Add("TYPE_CLASS.TYPE_ENUM", (long)25); _mapping.Add("TYPE_CLASS.TYPE_ARRAY", (long)26); _mapping.Add("TYPE_CLASS.TYPE_PARAMS", (long)27); _mapping.Add("TYPE_CLASS.TYPE_USERDEF", (long)28); _mapping.Add("TYPE_CLASS.TYPE_NONE", (long)29); _mapping.Add("TYPE_CLASS.TYPE_ANY", (long)30); _mapping.Add("TYPE_CLASS.TYPE_ANYBIT", (long)31); _mapping.Add("TYPE_CLASS.TYPE_ANYDATE", (long)32); _mapping.Add("TYPE_CLASS.TYPE_ANYINT", (long)33); _mapping.Add("TYPE_CLASS.TYPE_ANYNUM", (long)34); _mapping.Add("TYPE_CLASS.TYPE_ANYREAL", (long)35); _mapping.Add("TYPE_CLASS.TYPE_LAZY", (long)36); _mapping.Add("TYPE_CLASS.TYPE_LTIME", (long)37); _mapping.Add("TYPE_CLASS.TYPE_BITCONST", (long)38); 
			// Bit flags boxed as short, from Password = 1 to DataTypeMismatch = 128, with None =
			// 0. Combined flags such as ErrorMin | ErrorMax = 24 have no entry of their own.
			_mapping.Add("VISU_INPUTFLAGS.None", (short)0); _mapping.Add("VISU_INPUTFLAGS.Password", (short)1); _mapping.Add("VISU_INPUTFLAGS.CenterOnElement", (short)2); _mapping.Add("VISU_INPUTFLAGS.NestedInputDialog", (short)4); _mapping.Add("VISU_INPUTFLAGS.ErrorMin", (short)8); _mapping.Add("VISU_INPUTFLAGS.ErrorMax", (short)16); _mapping.Add("VISU_INPUTFLAGS.ShowLimitsExceeded", (short)32); _mapping.Add("VISU_INPUTFLAGS.GlobalOpenCloseDialog", (short)64); _mapping.Add("VISU_INPUTFLAGS.DataTypeMismatch", (short)128); 
			_mapping.Add("VISUENUMTOOLTIPFLAGS.TTF_NONE", (short)0); _mapping.Add("VISUENUMTOOLTIPFLAGS.TTF_NEW", (short)1); 
			// Same numbers as VISU_CLIENTTYPE, but a separate key group. Because keys are matched
			// ignoring case, the member spelled "Targetvisualization" here is found by
			// "TargetVisualization" too, and the reverse holds as well.
			_mapping.Add("VISU_CLIENTTYPEITF.Unknown", (short)0); _mapping.Add("VISU_CLIENTTYPEITF.ProgrammingSystem", (short)1); _mapping.Add("VISU_CLIENTTYPEITF.StandaloneVisualization", (short)2); _mapping.Add("VISU_CLIENTTYPEITF.Targetvisualization", (short)4); _mapping.Add("VISU_CLIENTTYPEITF.Webvisualization", (short)8); _mapping.Add("VISU_CLIENTTYPEITF.HMITargetVisualization", (short)16); _mapping.Add("VISU_CLIENTTYPEITF.RemoteVisualizations", (short)27); _mapping.Add("VISU_CLIENTTYPEITF.AllVisualizations", (short)31); 
			_mapping.Add("VISU_STATEFLAGS.None", (short)0); _mapping.Add("VISU_STATEFLAGS.FirstPaintForBackground", (short)1); _mapping.Add("VISU_STATEFLAGS.FullRepaint", (short)2); _mapping.Add("VISU_STATEFLAGS.NotYetInvalidated", (short)4); _mapping.Add("VISU_STATEFLAGS.FirstPaintCommands", (short)8); 
			_mapping.Add("VISUENUMSIMPLETYPE.VISU_ST_RECTANGLE", (short)0); _mapping.Add("VISUENUMSIMPLETYPE.VISU_ST_ROUNDRECT", (short)1); _mapping.Add("VISUENUMSIMPLETYPE.VISU_ST_CIRCLE", (short)2); 
			_mapping.Add("EFEATUREFLAGS.None", (long)0); _mapping.Add("EFEATUREFLAGS.SemiTransparencyActive", (long)1); 
			// Boxed as long through the L suffix, which gives the same boxed type as a (long)
			// cast. Only the end points of the digit and letter ranges are listed:
			// "VISUKEYCODES.NUM_5" or "VISUKEYCODES.CHAR_M" gets no answer from this table and
			// falls through to the extension lookups. EXTENSIBLE_START 256 and EXTENSIBLE_END 511
			// bound a 256-value range.
			_mapping.Add("VISUKEYCODES.BACK", 8L); _mapping.Add("VISUKEYCODES.TAB", 9L); _mapping.Add("VISUKEYCODES.RETURN_KEY", 13L); _mapping.Add("VISUKEYCODES.PAUSE", 19L); _mapping.Add("VISUKEYCODES.ESCAPE", 27L); _mapping.Add("VISUKEYCODES.SPACE", 32L); _mapping.Add("VISUKEYCODES.PRIOR", 33L); _mapping.Add("VISUKEYCODES.NEXT", 34L); _mapping.Add("VISUKEYCODES.END", 35L); _mapping.Add("VISUKEYCODES.HOME", 36L); _mapping.Add("VISUKEYCODES.LEFT", 37L); _mapping.Add("VISUKEYCODES.UP", 38L); _mapping.Add("VISUKEYCODES.RIGHT", 39L); _mapping.Add("VISUKEYCODES.DOWN", 40L); _mapping.Add("VISUKEYCODES.PRINT", 42L); _mapping.Add("VISUKEYCODES.INSERT", 45L); _mapping.Add("VISUKEYCODES.DELETE", 46L); _mapping.Add("VISUKEYCODES.NUM_0", 48L); _mapping.Add("VISUKEYCODES.NUM_9", 57L); _mapping.Add("VISUKEYCODES.CHAR_A", 65L); _mapping.Add("VISUKEYCODES.CHAR_Z", 90L); _mapping.Add("VISUKEYCODES.NUMPAD0", 96L); _mapping.Add("VISUKEYCODES.NUMPAD1", 97L); _mapping.Add("VISUKEYCODES.NUMPAD2", 98L); _mapping.Add("VISUKEYCODES.NUMPAD3", 99L); _mapping.Add("VISUKEYCODES.NUMPAD4", 100L); _mapping.Add("VISUKEYCODES.NUMPAD5", 101L); _mapping.Add("VISUKEYCODES.NUMPAD6", 102L); _mapping.Add("VISUKEYCODES.NUMPAD7", 103L); _mapping.Add("VISUKEYCODES.NUMPAD8", 104L); _mapping.Add("VISUKEYCODES.NUMPAD9", 105L); _mapping.Add("VISUKEYCODES.MULTIPLY", 106L); _mapping.Add("VISUKEYCODES.ADD_KEY", 107L); _mapping.Add("VISUKEYCODES.SEPARATOR", 108L); _mapping.Add("VISUKEYCODES.SUBTRACT", 109L); _mapping.Add("VISUKEYCODES.DECIMAL", 110L); _mapping.Add("VISUKEYCODES.DIVIDE", 111L); _mapping.Add("VISUKEYCODES.F1", 112L); _mapping.Add("VISUKEYCODES.F2", 113L); _mapping.Add("VISUKEYCODES.F3", 114L); _mapping.Add("VISUKEYCODES.F4", 115L); _mapping.Add("VISUKEYCODES.F5", 116L); _mapping.Add("VISUKEYCODES.F6", 117L); _mapping.Add("VISUKEYCODES.F7", 118L); _mapping.Add("VISUKEYCODES.F8", 119L); _mapping.Add("VISUKEYCODES.F9", 120L); _mapping.Add("VISUKEYCODES.F10", 121L); _mapping.Add("VISUKEYCODES.F11", 122L); _mapping.Add("VISUKEYCODES.F12", 123L); _mapping.Add("VISUKEYCODES.F13", 124L); _mapping.Add("VISUKEYCODES.F14", 125L); _mapping.Add("VISUKEYCODES.F15", 126L); _mapping.Add("VISUKEYCODES.F16", 127L); _mapping.Add("VISUKEYCODES.F17", 128L); _mapping.Add("VISUKEYCODES.F18", 129L); _mapping.Add("VISUKEYCODES.F19", 130L); _mapping.Add("VISUKEYCODES.F20", 131L); _mapping.Add("VISUKEYCODES.F21", 132L); _mapping.Add("VISUKEYCODES.F22", 133L); _mapping.Add("VISUKEYCODES.F23", 134L); _mapping.Add("VISUKEYCODES.F24", 135L); _mapping.Add("VISUKEYCODES.F25", 136L); _mapping.Add("VISUKEYCODES.F26", 137L); _mapping.Add("VISUKEYCODES.F27", 138L); _mapping.Add("VISUKEYCODES.F28", 139L); _mapping.Add("VISUKEYCODES.F29", 140L); _mapping.Add("VISUKEYCODES.F30", 141L); _mapping.Add("VISUKEYCODES.EXTENSIBLE_START", 256L); _mapping.Add("VISUKEYCODES.EXTENSIBLE_END", 511L); 
			// Entries are added out of numeric order, with InitMeasureString = 4 and
			// CalledFromParentFramePaintBackground = 8 after Background = 65536 (bit 16) and
			// BackgroundAllways = 131072 (bit 17). Dictionary lookups do not depend on insertion
			// order, so the order here has no effect.
			_mapping.Add("VISUENUMPAINTFLAGS.None", (long)0); _mapping.Add("VISUENUMPAINTFLAGS.Static", (long)1); _mapping.Add("VISUENUMPAINTFLAGS.Dynamic", (long)2); _mapping.Add("VISUENUMPAINTFLAGS.Background", 65536L); _mapping.Add("VISUENUMPAINTFLAGS.BackgroundAllways", 131072L); _mapping.Add("VISUENUMPAINTFLAGS.InitMeasureString", (long)4); _mapping.Add("VISUENUMPAINTFLAGS.CalledFromParentFramePaintBackground", (long)8); 
			_mapping.Add("VISU_DIALOGRESULT.None", (short)0); _mapping.Add("VISU_DIALOGRESULT.OK", (short)1); _mapping.Add("VISU_DIALOGRESULT.Cancel", (short)2); _mapping.Add("VISU_DIALOGRESULT.Abort", (short)3); _mapping.Add("VISU_DIALOGRESULT.Retry", (short)4); _mapping.Add("VISU_DIALOGRESULT.Ignore", (short)5); _mapping.Add("VISU_DIALOGRESULT.Yes", (short)6); _mapping.Add("VISU_DIALOGRESULT.No", (short)7); 
			_mapping.Add("VISUENUM_STYLEENTRYTYPE.StyleString", (short)0); _mapping.Add("VISUENUM_STYLEENTRYTYPE.StyleDINT", (short)1); _mapping.Add("VISUENUM_STYLEENTRYTYPE.StyleUDINT", (short)2); _mapping.Add("VISUENUM_STYLEENTRYTYPE.StyleFont", (short)3); _mapping.Add("VISUENUM_STYLEENTRYTYPE.StyleColor", (short)4); _mapping.Add("VISUENUM_STYLEENTRYTYPE.StyleImage", (short)5); 
			_mapping.Add("VISUENUMBRUSHSTYLE.BS_SOLID", (short)0); _mapping.Add("VISUENUMBRUSHSTYLE.BS_HOLLOW", (short)1); 
			_mapping.Add("VISUENUMPENSTYLE.PS_SOLID", (short)0); _mapping.Add("VISUENUMPENSTYLE.PS_DASH", (short)1); _mapping.Add("VISUENUMPENSTYLE.PS_DOT", (short)2); _mapping.Add("VISUENUMPENSTYLE.PS_DASHDOT", (short)3); _mapping.Add("VISUENUMPENSTYLE.PS_DASHDOTDOT", (short)4); _mapping.Add("VISUENUMPENSTYLE.PS_HOLLOW", (short)5); 
			_mapping.Add("VISUENUMSTYLETYPE.STYLE1_XP", (short)0); _mapping.Add("VISUENUMSTYLETYPE.STYLE2_W7", (short)1); _mapping.Add("VISUENUMSTYLETYPE.STYLE3_GRADIENT1_LINEAR1", (short)2); _mapping.Add("VISUENUMSTYLETYPE.STYLE4_GRADIENT2_LINEAR2", (short)3); _mapping.Add("VISUENUMSTYLETYPE.STYLE5_GRADIENT3_AXIAL1", (short)4); _mapping.Add("VISUENUMSTYLETYPE.STYLE6_GRADIENT4_AXIAL2", (short)5); _mapping.Add("VISUENUMSTYLETYPE.STYLE7_GRADIENT5_DOUBLELINEAR1", (short)6); _mapping.Add("VISUENUMSTYLETYPE.STYLE8_GRADIENT6_DOUBLELINEAR2", (short)7); _mapping.Add("VISUENUMSTYLETYPE.STYLE9_FLAT", (short)8); 
			_mapping.Add("VISUENUMPOLYGONTYPE.VISU_PT_POLYGON", (short)0); _mapping.Add("VISUENUMPOLYGONTYPE.VISU_PT_POLYLINE", (short)1); _mapping.Add("VISUENUMPOLYGONTYPE.VISU_PT_POLYBEZIERS", (short)2); 
			_mapping.Add("VISUENUMARROWDIRECTION.UP", (short)0); _mapping.Add("VISUENUMARROWDIRECTION.DOWN", (short)1); _mapping.Add("VISUENUMARROWDIRECTION.LEFT", (short)2); _mapping.Add("VISUENUMARROWDIRECTION.RIGHT", (short)3); 
			_mapping.Add("VISUENUMSCROLLBARINTERACTION.NONE", (short)0); _mapping.Add("VISUENUMSCROLLBARINTERACTION.SCROLLED_UP", (short)1); _mapping.Add("VISUENUMSCROLLBARINTERACTION.SCROLLED_DOWN", (short)2); _mapping.Add("VISUENUMSCROLLBARINTERACTION.SCROLLED_LEFT", (short)3); _mapping.Add("VISUENUMSCROLLBARINTERACTION.SCROLLED_RIGHT", (short)4); _mapping.Add("VISUENUMSCROLLBARINTERACTION.KNOB_DRAGGED", (short)5); _mapping.Add("VISUENUMSCROLLBARINTERACTION.PAGE_JUMP", (short)6); _mapping.Add("VISUENUMSCROLLBARINTERACTION.COMPLETE_JUMP", (short)7); 
			_mapping.Add("VISUENUMSCROLLBARORIENTATION.HORIZONTAL", (short)0); _mapping.Add("VISUENUMSCROLLBARORIENTATION.VERTICAL", (short)1); 
			_mapping.Add("VISUENUMSCROLLBARRUNNINGDIRECTIONHORIZONTAL.LEFT_RIGHT", (short)0); _mapping.Add("VISUENUMSCROLLBARRUNNINGDIRECTIONHORIZONTAL.RIGHT_LEFT", (short)1); 
			_mapping.Add("VISUENUMSCROLLBARRUNNINGDIRECTIONVERTICAL.TOP_DOWN", (short)0); _mapping.Add("VISUENUMSCROLLBARRUNNINGDIRECTIONVERTICAL.BOTTOM_UP", (short)1); 
			_mapping.Add("VISUENUMISOTROPICTYPEEXTENDED.ISOTROPIC", (short)0); _mapping.Add("VISUENUMISOTROPICTYPEEXTENDED.ANISOTROPIC", (short)1); _mapping.Add("VISUENUMISOTROPICTYPEEXTENDED.FIXED", (short)2); _mapping.Add("VISUENUMISOTROPICTYPEEXTENDED.SCROLLABLE", (short)3); 
			// VISUENUMISOTROPICTYPE repeats the first three values of
			// VISUENUMISOTROPICTYPEEXTENDED above, which adds SCROLLABLE = 3.
			_mapping.Add("VISUENUMISOTROPICTYPE.ISOTROPIC", (short)0); _mapping.Add("VISUENUMISOTROPICTYPE.ANISOTROPIC", (short)1); _mapping.Add("VISUENUMISOTROPICTYPE.FIXED", (short)2); 
			// Boxed as long. Iec_Min = 0 and Iec_Max = 39 bracket the members Iec_Bool = 1 through
			// Iec_Ltime = 38. The numbering is shifted from TYPE_CLASS: for example Iec_Bool is 1
			// while TYPE_CLASS.TYPE_BOOL is 0.
			_mapping.Add("PLCDATAITEMTYPE.Iec_Min", (long)0); _mapping.Add("PLCDATAITEMTYPE.Iec_Bool", (long)1); _mapping.Add("PLCDATAITEMTYPE.Iec_Bit", (long)2); _mapping.Add("PLCDATAITEMTYPE.Iec_Byte", (long)3); _mapping.Add("PLCDATAITEMTYPE.Iec_Word", (long)4); _mapping.Add("PLCDATAITEMTYPE.Iec_Dword", (long)5); _mapping.Add("PLCDATAITEMTYPE.Iec_Lword", (long)6); _mapping.Add("PLCDATAITEMTYPE.Iec_Sint", (long)7); _mapping.Add("PLCDATAITEMTYPE.Iec_Int", (long)8); _mapping.Add("PLCDATAITEMTYPE.Iec_Dint", (long)9); _mapping.Add("PLCDATAITEMTYPE.Iec_Lint", (long)10); _mapping.Add("PLCDATAITEMTYPE.Iec_Usint", (long)11); _mapping.Add("PLCDATAITEMTYPE.Iec_Uint", (long)12); _mapping.Add("PLCDATAITEMTYPE.Iec_Udint", (long)13); _mapping.Add("PLCDATAITEMTYPE.Iec_Ulint", (long)14); _mapping.Add("PLCDATAITEMTYPE.Iec_Real", (long)15); _mapping.Add("PLCDATAITEMTYPE.Iec_Lreal", (long)16); _mapping.Add("PLCDATAITEMTYPE.Iec_String", (long)17); _mapping.Add("PLCDATAITEMTYPE.Iec_Wstring", (long)18); _mapping.Add("PLCDATAITEMTYPE.Iec_Time", (long)19); _mapping.Add("PLCDATAITEMTYPE.Iec_Date", (long)20); _mapping.Add("PLCDATAITEMTYPE.Iec_DateAndTime", (long)21); _mapping.Add("PLCDATAITEMTYPE.Iec_TimeOfDay", (long)22); _mapping.Add("PLCDATAITEMTYPE.Iec_Pointer", (long)23); _mapping.Add("PLCDATAITEMTYPE.Iec_Reference", (long)24); _mapping.Add("PLCDATAITEMTYPE.Iec_Subrange", (long)25); _mapping.Add("PLCDATAITEMTYPE.Iec_Enum", (long)26); _mapping.Add("PLCDATAITEMTYPE.Iec_Array", (long)27); _mapping.Add("PLCDATAITEMTYPE.Iec_Userdef", (long)28); _mapping.Add("PLCDATAITEMTYPE.Iec_Interface", (long)29); _mapping.Add("PLCDATAITEMTYPE.Iec_None", (long)30); _mapping.Add("PLCDATAITEMTYPE.Iec_Any", (long)31); _mapping.Add("PLCDATAITEMTYPE.Iec_AnyBit", (long)32); _mapping.Add("PLCDATAITEMTYPE.Iec_AnyDate", (long)33); _mapping.Add("PLCDATAITEMTYPE.Iec_AnyInt", (long)34); _mapping.Add("PLCDATAITEMTYPE.Iec_AnyNum", (long)35); _mapping.Add("PLCDATAITEMTYPE.Iec_AnyReal", (long)36); _mapping.Add("PLCDATAITEMTYPE.Iec_Lazy", (long)37); _mapping.Add("PLCDATAITEMTYPE.Iec_Ltime", (long)38); _mapping.Add("PLCDATAITEMTYPE.Iec_Max", (long)39); 
			_mapping.Add("PLCDATAITEMQUALITY.New", (short)0); _mapping.Add("PLCDATAITEMQUALITY.Good", (short)1); _mapping.Add("PLCDATAITEMQUALITY.Bad", (short)2); 
			_mapping.Add("VISUENUMPIETYPE.VISU_PT_ARC", (short)0); _mapping.Add("VISUENUMPIETYPE.VISU_PT_PIE", (short)1); 
			// Only 0 and 2 are defined, so "VISUENUMISOTROPICTYPEMETERBAR.ANISOTROPIC" returns
			// nothing from this table.
			_mapping.Add("VISUENUMISOTROPICTYPEMETERBAR.ISOTROPIC", (short)0); _mapping.Add("VISUENUMISOTROPICTYPEMETERBAR.FIXED", (short)2); 
			_mapping.Add("VISUENUMDIAGRAMTYPE.SCALE_BESIDE_BAR", (short)0); _mapping.Add("VISUENUMDIAGRAMTYPE.SCALE_INSIDE_BAR", (short)1); _mapping.Add("VISUENUMDIAGRAMTYPE.BAR_INSIDE_SCALE", (short)2); _mapping.Add("VISUENUMDIAGRAMTYPE.NO_SCALE", (short)3); 
			_mapping.Add("VISUENUMBARORIENTATION.HORIZONTAL", (short)0); _mapping.Add("VISUENUMBARORIENTATION.VERTICAL", (short)1); 
			_mapping.Add("VISUENUMRUNNINGDIRECTIONHORIZONTAL.LEFT_RIGHT", (short)0); _mapping.Add("VISUENUMRUNNINGDIRECTIONHORIZONTAL.RIGHT_LEFT", (short)1); 
			// Here BOTTOM_UP is 0 and TOP_DOWN is 1, the reverse of
			// VISUENUMSCROLLBARRUNNINGDIRECTIONVERTICAL above. A value from one group cannot be
			// read as the other.
			_mapping.Add("VISUENUMRUNNINGDIRECTIONVERTICAL.BOTTOM_UP", (short)0); _mapping.Add("VISUENUMRUNNINGDIRECTIONVERTICAL.TOP_DOWN", (short)1); 
			_mapping.Add("VISUENUMPOSITION.OUTSIDE", (short)0); _mapping.Add("VISUENUMPOSITION.INSIDE", (short)1); 
			_mapping.Add("VISUENUMCOLORRANGEMARKERS.NO_MARKERS", (short)0); _mapping.Add("VISUENUMCOLORRANGEMARKERS.MARKER_FORWARD", (short)1); _mapping.Add("VISUENUMCOLORRANGEMARKERS.MARKER_BACKWARD", (short)2); 
			_mapping.Add("VISUENUMSCALETYPE.LINES", (short)0); _mapping.Add("VISUENUMSCALETYPE.DOTS", (short)1); _mapping.Add("VISUENUMSCALETYPE.SQUARES", (short)2); 
			_mapping.Add("VISUENUMARROWTYPE.NORMAL_ARROW", (short)0); _mapping.Add("VISUENUMARROWTYPE.THIN_ARROW", (short)1); _mapping.Add("VISUENUMARROWTYPE.WIDE_ARROW", (short)2); _mapping.Add("VISUENUMARROWTYPE.THIN_NEEDLE", (short)3); _mapping.Add("VISUENUMARROWTYPE.THIN_3D_ARROW", (short)4); _mapping.Add("VISUENUMARROWTYPE.THIN_3D_NEEDLE", (short)5); 
			_mapping.Add("VISUENUMANGLERANGE90.TopRight", (short)0); _mapping.Add("VISUENUMANGLERANGE90.TopLeft", (short)1); _mapping.Add("VISUENUMANGLERANGE90.BottomLeft", (short)2); _mapping.Add("VISUENUMANGLERANGE90.BottomRight", (short)3); 
			_mapping.Add("VISUENUMSTYLEOROWNVALUE.STYLE", (short)0); _mapping.Add("VISUENUMSTYLEOROWNVALUE.OWN", (short)1); 
			_mapping.Add("VISUENUMANGLERANGE180.Top", (short)0); _mapping.Add("VISUENUMANGLERANGE180.Bottom", (short)1); _mapping.Add("VISUENUMANGLERANGE180.Left", (short)2); _mapping.Add("VISUENUMANGLERANGE180.Right", (short)3); 
			// Starts at 6, one above VISUENUMARROWTYPE.THIN_3D_NEEDLE (5), so the two groups'
			// numbers do not overlap.
			_mapping.Add("VISUENUMARROWTYPEPOTENTIOMETER.CIRCLE", (short)6); _mapping.Add("VISUENUMARROWTYPEPOTENTIOMETER.SMALL_ARROW", (short)7); 
			_mapping.Add("VISUENUMHISTOGRAMTYPE.BARS", (short)0); _mapping.Add("VISUENUMHISTOGRAMTYPE.LINES", (short)1); _mapping.Add("VISUENUMHISTOGRAMTYPE.CURVE", (short)2); 
			_mapping.Add("VISUENUMALARMCONDITION.LESS_THAN", (short)0); _mapping.Add("VISUENUMALARMCONDITION.GREATER_THAN", (short)1); 
			_mapping.Add("VISUENUMELEMENTBEHAVIOUR.TOGGLE", (short)0); _mapping.Add("VISUENUMELEMENTBEHAVIOUR.TAP", (short)1); 
			_mapping.Add("VISUENUMELEMENTDIRECTION.TOP", (short)0); _mapping.Add("VISUENUMELEMENTDIRECTION.SIDE", (short)1); 
			_mapping.Add("VISUENUMSELECTION.SEL_NONE", (short)0); _mapping.Add("VISUENUMSELECTION.SEL_CELL", (short)1); _mapping.Add("VISUENUMSELECTION.SEL_ROW", (short)2); _mapping.Add("VISUENUMSELECTION.SEL_COLUMN", (short)3); _mapping.Add("VISUENUMSELECTION.SEL_ROW_AND_COLUMN", (short)4); 
			_mapping.Add("VISUENUMTABLEELEMENT.TABLE", (short)0); _mapping.Add("VISUENUMTABLEELEMENT.COMBOARRAY", (short)1); 
			_mapping.Add("VISUENUMBITMAPDRAWMODE.FILL_CELL", (short)0); _mapping.Add("VISUENUMBITMAPDRAWMODE.CENTERED", (short)1); 
			// TYPECLASS has the same member names and numbers as TYPE_CLASS, but boxed as short
			// instead of long. TYPE_INTERFACE alone is computed at construction by calling
			// UINT_TO_INT on 61440 instead of being cast from a literal. Its boxed type is
			// whatever that function returns.
			_mapping.Add("TYPECLASS.TYPE_BOOL", (short)0); _mapping.Add("TYPECLASS.TYPE_BIT", (short)1); _mapping.Add("TYPECLASS.TYPE_BYTE", (short)2); _mapping.Add("TYPECLASS.TYPE_WORD", (short)3); _mapping.Add("TYPECLASS.TYPE_DWORD", (short)4); _mapping.Add("TYPECLASS.TYPE_LWORD", (short)5); _mapping.Add("TYPECLASS.TYPE_SINT", (short)6); _mapping.Add("TYPECLASS.TYPE_INT", (short)7); _mapping.Add("TYPECLASS.TYPE_DINT", (short)8); _mapping.Add("TYPECLASS.TYPE_LINT", (short)9); _mapping.Add("TYPECLASS.TYPE_USINT", (short)10); _mapping.Add("TYPECLASS.TYPE_UINT", (short)11); _mapping.Add("TYPECLASS.TYPE_UDINT", (short)12); _mapping.Add("TYPECLASS.TYPE_ULINT", (short)13); _mapping.Add("TYPECLASS.TYPE_REAL", (short)14); _mapping.Add("TYPECLASS.TYPE_LREAL", (short)15); _mapping.Add("TYPECLASS.TYPE_STRING", (short)16); _mapping.Add("TYPECLASS.TYPE_WSTRING", (short)17); _mapping.Add("TYPECLASS.TYPE_TIME", (short)18); _mapping.Add("TYPECLASS.TYPE_DATE", (short)19); _mapping.Add("TYPECLASS.TYPE_DATEANDTIME", (short)20); _mapping.Add("TYPECLASS.TYPE_TIMEOFDAY", (short)21); _mapping.Add("TYPECLASS.TYPE_POINTER", (short)22); _mapping.Add("TYPECLASS.TYPE_REFERENCE", (short)23); _mapping.Add("TYPECLASS.TYPE_SUBRANGE", (short)24); _mapping.Add("TYPECLASS.TYPE_ENUM", (short)25); _mapping.Add("TYPECLASS.TYPE_ARRAY", (short)26); _mapping.Add("TYPECLASS.TYPE_PARAMS", (short)27); _mapping.Add("TYPECLASS.TYPE_USERDEF", (short)28); _mapping.Add("TYPECLASS.TYPE_NONE", (short)29); _mapping.Add("TYPECLASS.TYPE_ANY", (short)30); _mapping.Add("TYPECLASS.TYPE_ANYBIT", (short)31); _mapping.Add("TYPECLASS.TYPE_ANYDATE", (short)32); _mapping.Add("TYPECLASS.TYPE_ANYINT", (short)33); _mapping.Add("TYPECLASS.TYPE_ANYNUM", (short)34); _mapping.Add("TYPECLASS.TYPE_ANYREAL", (short)35); _mapping.Add("TYPECLASS.TYPE_LAZY", (short)36); _mapping.Add("TYPECLASS.TYPE_LTIME", (short)37); _mapping.Add("TYPECLASS.TYPE_BITCONST", (short)38); _mapping.Add("TYPECLASS.TYPE_INTERFACE", global::PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ConversionFunctions.UINT_TO_INT(61440)); 
			_mapping.Add("VISUENUMSHADOW.DEEPENED", (short)0); _mapping.Add("VISUENUMSHADOW.NONE", (short)1); _mapping.Add("VISUENUMSHADOW.RAISED", (short)2); _mapping.Add("VISUENUMSHADOW.FROM_STYLE", (short)3); 
			_mapping.Add("VISUENUMPROGRESSBARSTYLE.BLOCKS", (short)0); _mapping.Add("VISUENUMPROGRESSBARSTYLE.LINE", (short)1); 
			_mapping.Add("VISUENUMRADIOBUTTONORDER.LEFT_TO_RIGHT", (short)0); _mapping.Add("VISUENUMRADIOBUTTONORDER.TOP_TO_BOTTOM", (short)1); 
			_mapping.Add("VISUENUMDIAGRAMTYPEHORIZONTAL.TOP", (short)0); _mapping.Add("VISUENUMDIAGRAMTYPEHORIZONTAL.BOTTOM", (short)1); _mapping.Add("VISUENUMDIAGRAMTYPEHORIZONTAL.TOP_AND_BOTTOM", (short)2); 
			_mapping.Add("VISUENUMDIAGRAMTYPEVERTICAL.LEFT", (short)0); _mapping.Add("VISUENUMDIAGRAMTYPEVERTICAL.RIGHT", (short)1); _mapping.Add("VISUENUMDIAGRAMTYPEVERTICAL.LEFT_AND_RIGHT", (short)2); 
			_mapping.Add("VISUENUMBARORIENTATION2.HORIZONTAL", (short)0); _mapping.Add("VISUENUMBARORIENTATION2.VERTICAL", (short)1); 
			_mapping.Add("VISUENUMRUNNINGDIRECTIONHORIZONTAL2.LEFT_RIGHT", (short)0); _mapping.Add("VISUENUMRUNNINGDIRECTIONHORIZONTAL2.RIGHT_LEFT", (short)1); 
			// VISUENUMRUNNINGDIRECTIONVERTICAL2 repeats VISUENUMRUNNINGDIRECTIONVERTICAL's
			// numbering, with BOTTOM_UP = 0.
			_mapping.Add("VISUENUMRUNNINGDIRECTIONVERTICAL2.BOTTOM_UP", (short)0); _mapping.Add("VISUENUMRUNNINGDIRECTIONVERTICAL2.TOP_DOWN", (short)1); 
			_mapping.Add("VISUENUMENCODING.UNDEFINED", (short)0); _mapping.Add("VISUENUMENCODING.ASCII", (short)1); _mapping.Add("VISUENUMENCODING.UNICODE_LITTLE_ENDIAN", (short)2); _mapping.Add("VISUENUMENCODING.UNICODE_BIG_ENDIAN", (short)3); 
			_mapping.Add("VISUENUMTEXTEDITORNEWLINECHARSEQUENCE.CR_LF", (short)0); _mapping.Add("VISUENUMTEXTEDITORNEWLINECHARSEQUENCE.LF", (short)1); 
			_mapping.Add("VISUENUMNAVIGATION.NONE", (short)0); _mapping.Add("VISUENUMNAVIGATION.FORWARD", (short)1); _mapping.Add("VISUENUMNAVIGATION.BACKWARD", (short)2); 
			_mapping.Add("VISUENUMTEXTEDITOREDITMODE.READONLY", (short)0); _mapping.Add("VISUENUMTEXTEDITOREDITMODE.READWRITE", (short)1); 
			_mapping.Add("VISUENUMSELECTIONPAINTMODE.COMPLETELY_UNSELECTED", (short)0); _mapping.Add("VISUENUMSELECTIONPAINTMODE.COMPLETELY_SELECTED", (short)1); _mapping.Add("VISUENUMSELECTIONPAINTMODE.ONLY_SELECTION_START_WITHIN_LINE", (short)2); _mapping.Add("VISUENUMSELECTIONPAINTMODE.ONLY_SELECTION_END_WITHIN_LINE", (short)3); _mapping.Add("VISUENUMSELECTIONPAINTMODE.BOTH_SELECTION_START_AND_END_WITHIN_LINE", (short)4); 
			_mapping.Add("EDASHING.Solid", (short)0); _mapping.Add("EDASHING.Dash", (short)1); _mapping.Add("EDASHING.Dot", (short)2); 
			_mapping.Add("ELINETYPE.None", (short)0); _mapping.Add("ELINETYPE.Line", (short)1); _mapping.Add("ELINETYPE.Step", (short)2); 
			_mapping.Add("EPOINTTYPE.None", (short)0); _mapping.Add("EPOINTTYPE.Dot", (short)1); _mapping.Add("EPOINTTYPE.Cross", (short)2); 
			_mapping.Add("EWARNINGREGION.Above", (short)0); _mapping.Add("EWARNINGREGION.InRange", (short)1); _mapping.Add("EWARNINGREGION.Below", (short)2); 
			_mapping.Add("EPLOTAXISTYPE.Horiz", (short)0); _mapping.Add("EPLOTAXISTYPE.Vert", (short)1); 
			_mapping.Add("EAXISSCALEMODE.Auto", (short)0); _mapping.Add("EAXISSCALEMODE.FixedLength", (short)1); _mapping.Add("EAXISSCALEMODE.Fixed", (short)2); 
			_mapping.Add("VISUENUMMINORTICKMARK.LEADING", (short)0); _mapping.Add("VISUENUMMINORTICKMARK.NORMAL", (short)1); _mapping.Add("VISUENUMMINORTICKMARK.TRAILING", (short)2); 
			_mapping.Add("VISUENUMTIMESTAMPTICKMARK.NONE", (short)0); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.MICROSECOND", (short)1); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.MILLISECOND", (short)2); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.HALF_SECOND", (short)3); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.SECOND", (short)4); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.QUARTER_MINUTE", (short)5); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.HALF_MINUTE", (short)6); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.MINUTE", (short)7); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.QUARTER_HOUR", (short)8); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.HALF_HOUR", (short)9); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.HOUR", (short)10); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.QUARTER_DAY", (short)11); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.DAY", (short)12); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.WEEK", (short)13); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.MONTH", (short)14); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.QUARTER", (short)15); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.HALF_YEAR", (short)16); _mapping.Add("VISUENUMTIMESTAMPTICKMARK.YEAR", (short)17); 
			_mapping.Add("ETRACEUSECASE.None", (short)0); _mapping.Add("ETRACEUSECASE.CreatePacket", (short)1); _mapping.Add("ETRACEUSECASE.ReadPacket", (short)2); _mapping.Add("ETRACEUSECASE.ReadPacketConfig", (short)3); _mapping.Add("ETRACEUSECASE.DeletePacket", (short)4); _mapping.Add("ETRACEUSECASE.StartPacket", (short)5); _mapping.Add("ETRACEUSECASE.StopPacket", (short)6); _mapping.Add("ETRACEUSECASE.StorePacket", (short)7); _mapping.Add("ETRACEUSECASE.RestorePacket", (short)8); _mapping.Add("ETRACEUSECASE.ResetTrigger", (short)9); _mapping.Add("ETRACEUSECASE.GetConfigFromFile", (short)10); 
			_mapping.Add("EGRAPHTYPE.None", (short)0); _mapping.Add("EGRAPHTYPE.LineWithPoints", (short)1); _mapping.Add("EGRAPHTYPE.Cross", (short)2); _mapping.Add("EGRAPHTYPE.Spline", (short)3); _mapping.Add("EGRAPHTYPE.StepWithPoints", (short)4); _mapping.Add("EGRAPHTYPE.Point", (short)5); _mapping.Add("EGRAPHTYPE.Circles", (short)6); _mapping.Add("EGRAPHTYPE.Boxes", (short)7); _mapping.Add("EGRAPHTYPE.Lines", (short)8); _mapping.Add("EGRAPHTYPE.Step", (short)9); _mapping.Add("EGRAPHTYPE.LinesWithCrosses", (short)10); _mapping.Add("EGRAPHTYPE.StepWithCrosses", (short)11); 
			// Values jump from 1 to 16 for Done, so no member has a value from 2 to 15.
			_mapping.Add("EPLACEHOLDERANALYZATIONSTATE.NotAvailable", (short)0); _mapping.Add("EPLACEHOLDERANALYZATIONSTATE.TooManyPlaceholders", (short)1); _mapping.Add("EPLACEHOLDERANALYZATIONSTATE.Done", (short)16); 
			// Date placeholders use 40 to 46 and time placeholders use 60 to 70, with PLH_IS_VALID
			// = 0 and PLH_NOT_USED = 255. All of them fit the short box.
			_mapping.Add("EDATETIMEPLACEHOLDER.PLH_IS_VALID", (short)0); _mapping.Add("EDATETIMEPLACEHOLDER.DFMT_2_DIGIT_DAY", (short)40); _mapping.Add("EDATETIMEPLACEHOLDER.DFMT_1_DIGIT_DAY", (short)41); _mapping.Add("EDATETIMEPLACEHOLDER.DFMT_2_DIGIT_MONTH", (short)42); _mapping.Add("EDATETIMEPLACEHOLDER.DFMT_1_DIGIT_MONTH", (short)43); _mapping.Add("EDATETIMEPLACEHOLDER.DFMT_4_DIGIT_YEAR", (short)44); _mapping.Add("EDATETIMEPLACEHOLDER.DFMT_2_DIGIT_YEAR", (short)45); _mapping.Add("EDATETIMEPLACEHOLDER.DFMT_1_DIGIT_YEAR", (short)46); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_2_DIGIT_HOUR_24_HOUR_CLOCK", (short)60); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_1_DIGIT_HOUR_24_HOUR_CLOCK", (short)61); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_2_DIGIT_HOUR_12_HOUR_CLOCK", (short)62); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_1_DIGIT_HOUR_12_HOUR_CLOCK", (short)63); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_2_DIGIT_MINUTE", (short)64); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_1_DIGIT_MINUTE", (short)65); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_2_DIGIT_SECOND", (short)66); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_1_DIGIT_SECOND", (short)67); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_3_DIGIT_MILLISECOND", (short)68); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_3_DIGIT_MICROSECOND", (short)69); _mapping.Add("EDATETIMEPLACEHOLDER.TFMT_AM_PM_DESIGNATOR", (short)70); _mapping.Add("EDATETIMEPLACEHOLDER.PLH_NOT_USED", (short)255); 
			_mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.Initial", (short)0); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.GetMinMaxTimestampsRunning", (short)1); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.GetMinMaxTimestampsCompleted", (short)2); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.Read1stTrendDataRunning", (short)3); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.Read1stTrendDataCompleted", (short)4); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.GetMaxTimestampRunning", (short)5); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.GetMaxTimestampCompleted", (short)6); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.ReadTrendDataRunning", (short)7); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.ReadTrendDataCompleted", (short)8); _mapping.Add("TRENDENUMCOMPLEXELEMENTCALLSTATE.Idle", (short)9); 
			_mapping.Add("VISUENUMATTACHEDELEMENTLOCATION.UNDEFINED", (short)0); _mapping.Add("VISUENUMATTACHEDELEMENTLOCATION.ABOVE", (short)1); _mapping.Add("VISUENUMATTACHEDELEMENTLOCATION.LEFT", (short)2); _mapping.Add("VISUENUMATTACHEDELEMENTLOCATION.RIGHT", (short)3); _mapping.Add("VISUENUMATTACHEDELEMENTLOCATION.BELOW", (short)4); 
			_mapping.Add("TRENDENUMTIMESTAMP.RELATIVE", (short)0); _mapping.Add("TRENDENUMTIMESTAMP.ABSOLUTE", (short)1); 
			_mapping.Add("EPACKETFLAGS.NotInitialised", (long)0); _mapping.Add("EPACKETFLAGS.Completet", (long)1); _mapping.Add("EPACKETFLAGS.Autostart", (long)2); _mapping.Add("EPACKETFLAGS.Condition", (long)4); _mapping.Add("EPACKETFLAGS.Timestamp_MS", (long)16); _mapping.Add("EPACKETFLAGS.Timestamp_US", (long)32); 
			// ERROR codes range from 30400 to 30549, below short.MaxValue (32767), so the (short)
			// casts keep each number unchanged. FIRST_ERROR and LAST_ERROR bound the range, and
			// the SQLITE members fill 30431 to 30456 and 30530 to 30531.
			_mapping.Add("ERROR.NO_ERROR", (short)0); _mapping.Add("ERROR.FIRST_ERROR", (short)30400); _mapping.Add("ERROR.TIME_OUT", (short)30401); _mapping.Add("ERROR.WRONG_PARAMETER", (short)30402); _mapping.Add("ERROR.POOL_NO_MEMORY", (short)30403); _mapping.Add("ERROR.POOL_NO_ENTRY", (short)30404); _mapping.Add("ERROR.CURSOR_EOF", (short)30405); _mapping.Add("ERROR.CURSOR_SEARCH_BEFORE", (short)30406); _mapping.Add("ERROR.CURSOR_SEARCH_AFTER", (short)30407); _mapping.Add("ERROR.NOT_IMPLEMENTED", (short)30408); _mapping.Add("ERROR.SQLITE_ERROR", (short)30431); _mapping.Add("ERROR.SQLITE_INTERNAL", (short)30432); _mapping.Add("ERROR.SQLITE_PERM", (short)30433); _mapping.Add("ERROR.SQLITE_ABORT", (short)30434); _mapping.Add("ERROR.SQLITE_BUSY", (short)30435); _mapping.Add("ERROR.SQLITE_LOCKED", (short)30436); _mapping.Add("ERROR.SQLITE_NOMEM", (short)30437); _mapping.Add("ERROR.SQLITE_READONLY", (short)30438); _mapping.Add("ERROR.SQLITE_INTERRUPT", (short)30439); _mapping.Add("ERROR.SQLITE_IOERR", (short)30440); _mapping.Add("ERROR.SQLITE_CORRUPT", (short)30441); _mapping.Add("ERROR.SQLITE_NOTFOUND", (short)30442); _mapping.Add("ERROR.SQLITE_FULL", (short)30443); _mapping.Add("ERROR.SQLITE_CANTOPEN", (short)30444); _mapping.Add("ERROR.SQLITE_PROTOCOL", (short)30445); _mapping.Add("ERROR.SQLITE_EMPTY", (short)30446); _mapping.Add("ERROR.SQLITE_SCHEMA", (short)30447); _mapping.Add("ERROR.SQLITE_TOOBIG", (short)30448); _mapping.Add("ERROR.SQLITE_CONSTRAINT", (short)30449); _mapping.Add("ERROR.SQLITE_MISMATCH", (short)30450); _mapping.Add("ERROR.SQLITE_MISUSE", (short)30451); _mapping.Add("ERROR.SQLITE_NOLFS", (short)30452); _mapping.Add("ERROR.SQLITE_AUTH", (short)30453); _mapping.Add("ERROR.SQLITE_FORMAT", (short)30454); _mapping.Add("ERROR.SQLITE_RANGE", (short)30455); _mapping.Add("ERROR.SQLITE_NOTADB", (short)30456); _mapping.Add("ERROR.SQLITE_ROW", (short)30530); _mapping.Add("ERROR.SQLITE_DONE", (short)30531); _mapping.Add("ERROR.FIRST_MF", (short)30535); _mapping.Add("ERROR.LAST_ERROR", (short)30549); 
			// These literals have no cast or suffix, so each value is boxed as int, not short.
			_mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.UNDEFINED", 0); _mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.SAME_X", 1); _mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.SAME_WIDTH", 2); _mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.COMPLETELY_WITHIN_X_RANGE", 4); _mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.ABOVE", 16); _mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.BELOW", 32); _mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.LEFT", 64); _mapping.Add("VISUENUMATTACHEDELEMENTVALIDITYCRITERION.RIGHT", 128); 
			_mapping.Add("VISUENUMORIENTATION.HORIZONTAL", (short)0); _mapping.Add("VISUENUMORIENTATION.VERTICAL", (short)1); 
			_mapping.Add("VISUENUMALARMDATATYPE.BITMAP", (short)0); _mapping.Add("VISUENUMALARMDATATYPE.TIMESTAMP_LAST", (short)1); _mapping.Add("VISUENUMALARMDATATYPE.TIMESTAMP_ACTIVE", (short)2); _mapping.Add("VISUENUMALARMDATATYPE.TIMESTAMP_INACTIVE", (short)3); _mapping.Add("VISUENUMALARMDATATYPE.TIMESTAMP_ACKNOWLEDGE", (short)4); _mapping.Add("VISUENUMALARMDATATYPE.CURRENTVALUE", (short)6); _mapping.Add("VISUENUMALARMDATATYPE.MESSAGE", (short)7); _mapping.Add("VISUENUMALARMDATATYPE.PRIORITY", (short)8); _mapping.Add("VISUENUMALARMDATATYPE.ALARM_CLASS", (short)9); _mapping.Add("VISUENUMALARMDATATYPE.STATE", (short)10); 
			_mapping.Add("VISUENUMUPDATEMODE.COMPLETE", (short)0); _mapping.Add("VISUENUMUPDATEMODE.SCROLLED_VERTICALLY", (short)1); _mapping.Add("VISUENUMUPDATEMODE.SCROLLED_HORIZONTALLY", (short)2); _mapping.Add("VISUENUMUPDATEMODE.SORTING_CHANGED", (short)3); _mapping.Add("VISUENUMUPDATEMODE.SELECTTION_CHANGED", (short)4); _mapping.Add("VISUENUMUPDATEMODE.FOCUS_RECTANGLE_CHANGED", (short)5); _mapping.Add("VISUENUMUPDATEMODE.OPTIMIZED", (short)6); 
			_mapping.Add("PLACEHOLDER.PLH_IS_VALID", (short)0); _mapping.Add("PLACEHOLDER.PLH_ALARM", (short)1); _mapping.Add("PLACEHOLDER.PLH_ALARMID", (short)2); _mapping.Add("PLACEHOLDER.PLH_ALLDEFAULT", (short)3); _mapping.Add("PLACEHOLDER.PLH_CLASS", (short)4); _mapping.Add("PLACEHOLDER.PLH_CURRENTVALUE", (short)5); _mapping.Add("PLACEHOLDER.PLH_DATE", (short)6); _mapping.Add("PLACEHOLDER.PLH_EXPRESSION", (short)7); _mapping.Add("PLACEHOLDER.PLH_LATCH1", (short)8); _mapping.Add("PLACEHOLDER.PLH_LATCH2", (short)9); _mapping.Add("PLACEHOLDER.PLH_MESSAGE", (short)10); _mapping.Add("PLACEHOLDER.PLH_PRIORITY", (short)11); _mapping.Add("PLACEHOLDER.PLH_STATE", (short)12); _mapping.Add("PLACEHOLDER.PLH_TIME", (short)13); _mapping.Add("PLACEHOLDER.PLH_TRIGGERVALUE", (short)14); _mapping.Add("PLACEHOLDER.PLH_NOT_USED", (short)255); 
			// Pending = 1 is added last, after Active = 2. As with the other groups, only the
			// number attached to each key matters, not the order of the Add calls.
			_mapping.Add("ALARMSTATE.Normal", (short)0); _mapping.Add("ALARMSTATE.Active", (short)2); _mapping.Add("ALARMSTATE.WaitingForConfirmation", (short)3); _mapping.Add("ALARMSTATE.ActiveAcknowledged", (short)4); _mapping.Add("ALARMSTATE.Pending", (short)1); 
			_mapping.Add("VISUENUMALARMTABLEMODE.REMAINING_IN_LIFE_MODE", (short)0); _mapping.Add("VISUENUMALARMTABLEMODE.REMAINING_IN_HISTORY_MODE", (short)1); _mapping.Add("VISUENUMALARMTABLEMODE.SWITCHED_INTO_HISTORY_MODE", (short)2); _mapping.Add("VISUENUMALARMTABLEMODE.SWITCHED_INTO_LIFE_MODE", (short)3); 
			// No member has value 0. REP_ACK = 3 equals ACK | REP (1 | 2), and ACK_REP_ACK = 7 is
			// 3 with bit 2 added.
			_mapping.Add("ACKNOWLEDGEMETHOD.ACK", (short)1); _mapping.Add("ACKNOWLEDGEMETHOD.REP", (short)2); _mapping.Add("ACKNOWLEDGEMETHOD.REP_ACK", (short)3); _mapping.Add("ACKNOWLEDGEMETHOD.ACK_REP", (short)6); _mapping.Add("ACKNOWLEDGEMETHOD.ACK_REP_ACK", (short)7); 
			// Pending is the only negative value in the table (-1, boxed as short). Code that
			// treats these values as unsigned would see it differently.
			_mapping.Add("ALARMSTATETRANSITION.NoTransition", (short)0); _mapping.Add("ALARMSTATETRANSITION.Pending", (short)-1); _mapping.Add("ALARMSTATETRANSITION.Activate", (short)1); _mapping.Add("ALARMSTATETRANSITION.Deactivate", (short)2); _mapping.Add("ALARMSTATETRANSITION.Acknowledge", (short)3); _mapping.Add("ALARMSTATETRANSITION.Confirm", (short)4); 
			_mapping.Add("VISUENUMALARMBANNERFILTERCRITERION.MOST_IMPORTANT", (short)0); _mapping.Add("VISUENUMALARMBANNERFILTERCRITERION.NEWEST", (short)1); 
			_mapping.Add("VISU_CAMTAPPETTYPE.TAPPET_pos", (short)0); _mapping.Add("VISU_CAMTAPPETTYPE.TAPPET_all", (short)1); _mapping.Add("VISU_CAMTAPPETTYPE.TAPPET_neg", (short)2); 
			_mapping.Add("VISU_CAMTAPPETACTION.TAPPETACTION_on", (short)0); _mapping.Add("VISU_CAMTAPPETACTION.TAPPETACTION_off", (short)1); _mapping.Add("VISU_CAMTAPPETACTION.TAPPETACTION_inv", (short)2); _mapping.Add("VISU_CAMTAPPETACTION.TAPPETACTION_time", (short)3); 
			_mapping.Add("VISUSTRUCT3DENDPOINTSTYLE.EPS_NONE", (short)0); _mapping.Add("VISUSTRUCT3DENDPOINTSTYLE.EPS_CIRCLE", (short)1); _mapping.Add("VISUSTRUCT3DENDPOINTSTYLE.EPS_CROSS", (short)2); _mapping.Add("VISUSTRUCT3DENDPOINTSTYLE.EPS_PLUS", (short)3);
			_mapping.Add("VISUSTRUCT3DHIGHLIGHTMODE.HM_ONLYACTUAL", (short)0); _mapping.Add("VISUSTRUCT3DHIGHLIGHTMODE.HM_ALLPREVIOUS", (short)1); 
			_mapping.Add("VISUENUMRESOLUTION.MILLISECONDS", (short)0); _mapping.Add("VISUENUMRESOLUTION.MICROSECONDS", (short)1);
			_mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.UNDEFINED", (short)0); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.INITIALIZE", (short)1); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.ENABLE_MONITORING", (short)2); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.MONITOR_SUBRANGE", (short)3); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.GET_VALUE_AS_STRING", (short)4); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.GET_VALUE_AS_REAL", (short)5); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.GET_VALUE", (short)6); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.SET_VALUE_AS_REAL", (short)7); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.SET_VALUE", (short)8); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.CONVERT_TO_STRING", (short)9); _mapping.Add("VISUENUMARRAYCOMPLEXELEMENTCALLTYPE.GET_CHECKSUM", (short)10); 
			_mapping.Add("VISUENUMARRAYTYPE.ONE_DIMENSIONAL", (short)0); _mapping.Add("VISUENUMARRAYTYPE.TWO_DIMENSIONAL", (short)1); _mapping.Add("VISUENUMARRAYTYPE.ARRAY_OF_STRUCT", (short)2); _mapping.Add("VISUENUMARRAYTYPE.VARIABLE", (short)3);
			_mapping.Add("VISUENUMVAREXTENSIONTYPE.Conversion", (short)1); 
			// Last group. Anything not listed up to here is found only through an extension
			// lookup.
			_mapping.Add("VISUENUMCLIENTTAG.Undefined", (short)0); _mapping.Add("VISUENUMCLIENTTAG.Name", (short)1); _mapping.Add("VISUENUMCLIENTTAG.AddressIPv4", (short)2);
		}
		
		/// <summary>
		/// Registers another lookup that GetEnumValue asks when the built-in table has no entry.
		/// The collection is created on first use. The first instance registered under a given name
		/// stays; a later call with the same name is ignored without any error. A null stExtension
		/// makes Hashtable.ContainsKey throw ArgumentNullException. enumValueLookup must not be
		/// null, because GetEnumValue calls each stored instance without checking it.
		/// </summary>
		public void AddExtensionInstance(string stExtension, PELTELOR.ElreVia.ConvertedIECCode.IEnumValueLookup enumValueLookup)
		{
			if (_extensionInstances == null)
				_extensionInstances = new Hashtable();
			// Checking the key before Add is what makes a repeated name a silent no-op.
			// Hashtable.Add would throw ArgumentException for a key already present.
			if (!_extensionInstances.ContainsKey(stExtension))
				_extensionInstances.Add(stExtension, enumValueLookup);
		}
		
		/// <summary>
		/// Resolves one enum member to its boxed number. The built-in table always takes
		/// precedence: an extension cannot override a name it already contains. Example:
		/// ("VISUENUMCURSOR", "cs_hand") builds "VISUENUMCURSOR.cs_hand", which matches
		/// case-insensitively and returns (short)2. A name found nowhere returns null, so callers
		/// must test for null before unboxing.
		/// </summary>
		public object GetEnumValue(string stEnumTypeName, string stEnumValue)
		{
			// String concatenation treats a null part as empty, so a null stEnumTypeName gives a
			// key like ".X" and does not throw. Such a key is simply not found in the table.
			string index = stEnumTypeName + "." + stEnumValue;
			
			// Looks the key up twice, once for ContainsKey and once for the indexer. Both use the
			// dictionary's OrdinalIgnoreCase comparer, so they agree.
			if (_mapping.ContainsKey(index))
				return _mapping[index];
			else
			{
				// Null until the first extension is registered. In that case the method goes
				// straight to returning null.
				if (_extensionInstances != null)
				{
					// Hashtable.Values has no defined enumeration order, and in particular not
					// registration order. If two extensions both know a name, which answer wins is
					// not fixed by the order of AddExtensionInstance calls.
					foreach (PELTELOR.ElreVia.ConvertedIECCode.IEnumValueLookup el in _extensionInstances.Values)
					{
						// The extension receives the original type and member names, not the
						// joined key, so it does its own matching, and its own case rules apply.
						object value = el.GetEnumValue(stEnumTypeName, stEnumValue);
						// A null result means that extension does not know the name, so the search
						// moves on. The first non-null value ends the search immediately.
						if (value != null)
							return value;
					}
				}
				// Reached when neither the table nor any extension knows the name. Null is the
				// only not-found signal this method gives; it never throws for an unknown name.
				return null;
			}
		}
	}
}
