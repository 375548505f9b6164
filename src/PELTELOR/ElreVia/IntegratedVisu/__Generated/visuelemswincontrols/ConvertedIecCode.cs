/*
 * Defines value records for slider settings, text labels and cell positions, sets of short
 * constants, and a table of handlers with matching float values. SliderSettings, TextLabel and
 * CellPosition share one pattern: the constructor calls Reset, Reset calls __init to set the
 * defaults, and __getDeepCopy builds a fresh default instance that __MOVE then overwrites from the
 * source. SliderSettings copies its nested TextLabel through that label's own deep copy.
 * HandlerTable does not follow this pattern: its arrays stay null until __Init is called.
 */
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;

namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelemswincontrols
	{
	public class SliderSettings
		{
		public bool IsEnabled;
		public float Minimum;
		public float Maximum;
		public float Increment;
		public float Tolerance;
		public TextLabel Caption;
		/// <summary>
		/// Reset runs here, so a new instance already holds the defaults from __init.
		/// </summary>
		public SliderSettings(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			{
			this.Reset(false,false, GlobalContext);
			}
			}
		public virtual void __init(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			// Defaults give a disabled slider over 0 to 100 with steps of 10 and a tolerance of 5.
			this.IsEnabled=false;
			this.Minimum=0.0F;
			this.Maximum=100.0F;
			this.Increment=10.0F;
			this.Tolerance=5.0F;
			this.Caption=new TextLabel(GlobalContext);
			}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			// The new instance gets defaults, including its own Caption, and __MOVE then replaces
			// every field.
			SliderSettings r = new SliderSettings(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
			}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
			{
			SliderSettings h = (SliderSettings)obj;
			this.IsEnabled=h.IsEnabled;
			this.Minimum=(float)h.Minimum;
			this.Maximum=(float)h.Maximum;
			this.Increment=(float)h.Increment;
			this.Tolerance=(float)h.Tolerance;
			// Caption is deep-copied, so the copy and the source never share one TextLabel.
			this.Caption=(TextLabel)h.Caption.__getDeepCopy(GlobalContext);
			}
		/// <summary>
		/// Both flags are ignored, and the result is always false.
		/// </summary>
		public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
			{
			this.__init(GlobalContext);
			bool result = false;
			return result;
			}
		}
	public class TextLabel
		{
		public char[] Buffer;
		public __IecString Text;
		public TextLabel(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			{
			this.Reset(false,false, GlobalContext);
			}
			}
		public virtual void __init(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			// Buffer is not set here and stays null until __MOVE assigns it.
			this.Text=new __IecString();
			}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			TextLabel r = new TextLabel(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
			}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
			{
			TextLabel h = (TextLabel)obj;
			// Only the array reference is assigned, so the copy and the source share the same
			// Buffer.
			this.Buffer=(char[])h.Buffer;
			// The text goes into this instance's own Text object, and the Text reference is not
			// replaced.
			this.Text.__MOVE(h.Text);
			}
		public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
			{
			this.__init(GlobalContext);
			bool result = false;
			return result;
			}
		}
	public class CellPosition
		{
		public short Row;
		public short Column;
		public short RowOffset;
		public short ColumnOffset;
		public short Span;
		public CellPosition(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			{
			this.Reset(false,false, GlobalContext);
			}
			}
		public virtual void __init(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			// Row, Column and Span default to 1, and both offsets default to 0.
			this.Row=1;
			this.Column=1;
			this.RowOffset=0;
			this.ColumnOffset=0;
			this.Span=1;
			}
		public virtual object __getDeepCopy(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			CellPosition r = new CellPosition(GlobalContext);
			r.__MOVE(this, GlobalContext);
			return r;
			}
		public virtual void __MOVE(object obj, IGlobalContext GlobalContext)
			{
			CellPosition h = (CellPosition)obj;
			this.Row=(short)h.Row;
			this.Column=(short)h.Column;
			this.RowOffset=h.RowOffset;
			this.ColumnOffset=h.ColumnOffset;
			this.Span=h.Span;
			}
		public virtual bool Reset(bool initRetains, bool inCopyCode, IGlobalContext GlobalContext)
			{
			this.__init(GlobalContext);
			bool result = false;
			return result;
			}
		}
	public class ButtonState
		{
		public const short Normal = 0;
		public const short Pressed = 1;
		public const short Disabled = 2;
		public ButtonState()
			{
			}
		}
	public class SortMode
		{
		public const short Ascending = 0;
		public const short Descending = 1;
		public const short None = 2;
		public SortMode()
			{
			}
		}
	public class Orientation
		{
		public const short Horizontal = 0;
		public const short Vertical = 1;
		public Orientation()
			{
			}
		}
	public class Alignment
		{
		public const short Left = 0;
		public const short Right = 1;
		public Alignment()
			{
			}
		}
	public class Direction
		{
		public const short Forward = 0;
		public const short Backward = 1;
		public Direction()
			{
			}
		}
	public class HandlerTable
		{
		public cmpvisuhandler.VisuPoint[] Handlers;
		public float[] Values;
		/// <summary>
		/// The constructor leaves Handlers and Values null, so __Init must run before either array
		/// is used.
		/// </summary>
		public HandlerTable(IGlobalContext GlobalContext)
			{
			{
			}
			}
		public void __Init(IGlobalContext GlobalContext)
			{
			__GlobalContext h = (__GlobalContext)GlobalContext;
			HandlerTable t = this;
			int i;
			t.Handlers=__ArrayCopy.__CREATE_1(new int[]{
				2001},GlobalContext);
			// Each of the 2001 slots, index 0 through 2000, gets its own new VisuPoint.
			for (i = 0; (i < 2001); i ++)
				{
				this.Handlers[i] = new cmpvisuhandler.VisuPoint(GlobalContext);
				}
			// Values is created with the same 2001 length as Handlers but is not filled here.
			t.Values=__ArrayCopy.__CREATE_28(new int[]{
				2001},GlobalContext);
			}
		}
	}
