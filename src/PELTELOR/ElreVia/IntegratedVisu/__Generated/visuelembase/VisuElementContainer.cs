/*
 * Builds the command table that an InternCommandManager works from, then publishes that manager as
 * Layers.PrimaryDocument. The constructor only allocates the six fixed command objects, twenty
 * ElementSlot2 slots and a 34-entry table. Start calls Initialize, which fills table indices 0 to
 * 5 with the fixed commands and then, from index 14, adds one slot for each PcAccess.Source entry
 * that is not Elements.Null. The filled table goes to CommandManager.SetCommands before the
 * manager is published, and VisuManager2.GetInternCommandManagerBase later reads it back from
 * Layers.PrimaryDocument.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
    public class VisuElementContainer
    {
        public InternCommandManager CommandManager;
        public StringEqualsCommand TextInputHandler;
        public NullCommand ColorPalette;
        public ExecutorCommand FontStore;
        public SecondaryExecutorCommand Navigator;
        public ExtendedValueCompareCommand FocusManager;
        public AlternateValueCompareCommand AnimationController;
        public ElementSlot2[] Elements;
        public IVisuCommandSource[] ElementTable;
        public short ElementCount;
        public short VisibleIndex;
        public short VisibleCount;
        public PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader CurrentVisu;
        public short TableIndex;

        public VisuElementContainer(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;

            CommandManager = new InternCommandManager(GlobalContext);
            TextInputHandler = new StringEqualsCommand(GlobalContext);
            ColorPalette = new NullCommand(GlobalContext);
            FontStore = new ExecutorCommand(GlobalContext);
            Navigator = new SecondaryExecutorCommand(GlobalContext);
            FocusManager = new ExtendedValueCompareCommand(GlobalContext);
            AnimationController = new AlternateValueCompareCommand(GlobalContext);
            // Twenty slots; Initialize writes one per visualisation reported by cxs.cxk that is
            // not Elements.Null, so more than 20 such entries would run past the array.
            this.Elements = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_15(new int[]{20}, GlobalContext);
            {
                int _iii_;
                for (_iii_ = 0; _iii_ < (20); _iii_ += 1)
                {
                    // Each slot starts with VisualRef null, and Initialize fills the slots in
                    // order from index 0.
                    Elements[_iii_] = new ElementSlot2(GlobalContext);
                }
            }

            // Thirty-four entries: six fixed command sources, then the twenty visualisation slots
            // starting at index 14.
            this.ElementTable = PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined.__ArrayCopy.__CREATE_16(new int[]{34}, GlobalContext);
            ElementCount = 0;
            VisibleIndex = 0;
            VisibleCount = 0;
            CurrentVisu = null;
            TableIndex = 0;
        }

        public void OnReset(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            // Nothing is reset here, so the table and slots keep their contents until Initialize
            // runs again.
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
        }

        public virtual void Start(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            this.Initialize(GlobalContext);
        }

        public virtual void Initialize(PELTELOR.ElreVia.ConvertedIECCode.IGlobalContext GlobalContext)
        {
            __GlobalContext __Context = (__GlobalContext) GlobalContext;
            // Starting at -1 lets each block below raise TableIndex first and then write at the
            // new value, so the six fixed commands land at indices 0 to 5 and TableIndex ends at
            // 5.
            this.TableIndex = (short) (-1);
            {
                short _temp_;
                this.ElementTable[(int) (_temp_ = (short) (this.TableIndex + (short) (1)))] = this.TextInputHandler;
                this.TableIndex = _temp_;
            }

            {
                short _temp_;
                this.ElementTable[(int) (_temp_ = (short) (this.TableIndex + (short) (1)))] = this.ColorPalette;
                this.TableIndex = _temp_;
            }

            {
                short _temp_;
                this.ElementTable[(int) (_temp_ = (short) (this.TableIndex + (short) (1)))] = this.FontStore;
                this.TableIndex = _temp_;
            }

            {
                short _temp_;
                this.ElementTable[(int) (_temp_ = (short) (this.TableIndex + (short) (1)))] = this.Navigator;
                this.TableIndex = _temp_;
            }

            {
                short _temp_;
                this.ElementTable[(int) (_temp_ = (short) (this.TableIndex + (short) (1)))] = this.FocusManager;
                this.TableIndex = _temp_;
            }

            {
                short _temp_;
                this.ElementTable[(int) (_temp_ = (short) (this.TableIndex + (short) (1)))] = this.AnimationController;
                this.TableIndex = _temp_;
            }

            // Jumping to 13 leaves indices 6 to 13 as __CREATE_16 created them, and the next
            // increment puts the first visualisation slot at 14.
            this.TableIndex = (short) (13 );
            // A count of 0 or less makes the loop below run zero times, which leaves every slot
            // without a reader.
            this.ElementCount = (short) (__Context.Visuinterfaces.PcAccess.Source.GetCount(GlobalContext));
            this.VisibleCount = (short) (0 );
            this.VisibleIndex = (short) (0 );
            while ((int) (this.VisibleIndex ) <= ((int) (this.ElementCount )-1))
            {
                this.CurrentVisu = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuinterfaces.IFieldValueReader) __Context.Visuinterfaces.PcAccess.Source.GetItem(this.VisibleIndex,GlobalContext);
                // Entries equal to Elements.Null are skipped, so VisibleCount counts only the slots
                // actually filled and they stay packed with no gaps.
                if ((System.Object) this.CurrentVisu != (System.Object) __Context.Visuelembase.Elements.Null)
                {
                    // Example: if the source yields A, then an Elements.Null entry, then B, A goes
                    // to Elements[0] at table index 14 and B goes to Elements[1] at 15, ending
                    // with VisibleCount 2 and TableIndex 15.
                    this.Elements[(int) this.VisibleCount].SetVisual(this.CurrentVisu,GlobalContext);
                    this.TableIndex = (short) (this.TableIndex + (short) (1));
                    this.ElementTable[(int) this.TableIndex] = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.IVisuCommandSource) this.Elements[(int) this.VisibleCount];
                    this.VisibleCount = (short) (this.VisibleCount + (short) (1));
                }

                this.VisibleIndex = (short) (this.VisibleIndex + (short) (1));
            }

            // The count passed is LastCommand + 1 from the shared constants, not TableIndex + 1,
            // so it does not depend on how many slots were filled.
            this.CommandManager.SetCommands(this.ElementTable,(short) (__Context.Visuelembase.Constants2.LastCommand + 1),GlobalContext);
            // Publishing comes after SetCommands, so anyone who reads PrimaryDocument gets a
            // manager whose table is already set.
            __Context.Visuelembase.Layers.PrimaryDocument = (PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase.InternCommandManager) this.CommandManager;
        }
    }

}
