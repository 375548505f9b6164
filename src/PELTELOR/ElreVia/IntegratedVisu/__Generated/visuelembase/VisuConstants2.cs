/*
 * Holds named numeric constants and a dialog title, each assigned once in the constructor and left
 * unchanged by __Init. The values form short runs: states 0 to 2, modes 1 to 5, kinds 0 to 5, and
 * commands 14 to 25 with no gaps.
 */
namespace PELTELOR.ElreVia.IntegratedVisu.__Generated.visuelembase
{
using PELTELOR.ElreVia.ConvertedIECCode;
using PELTELOR.ElreVia.IntegratedVisu.__Generated.__Predefined;
using PELTELOR.ElreVia.VisuGenerated;
public class VisuConstants2
{
    public short BufferLength;
    public int StateIdle;
    public int StateInit;
    public int StateRunning;
    public int ModeRead;
    public int ModeWrite;
    public int ModeAppend;
    public int ModeShared;
    public int ModeExclusive;
    public short KindNone;
    public short KindText;
    public short KindNumber;
    public short KindBool;
    public short KindList;
    public short KindTable;
    public short CommandOpen;
    public short CommandClose;
    public short CommandSave;
    public short CommandLoad;
    public short CommandReset;
    public short CommandApply;
    public short CommandCancel;
    public short CommandNext;
    public short CommandPrevious;
    public short CommandRefresh;
    public short CommandDelete;
    public short CommandExport;
    public __IecString DialogTitle;
    public short LastCommand;
    public short DefaultTimeout;

    public VisuConstants2(IGlobalContext GlobalContext)
    {
        BufferLength = 10;
        StateIdle = 0;
        StateInit = 1;
        StateRunning = 2;
        ModeRead = 1;
        ModeWrite = 2;
        ModeAppend = 3;
        ModeShared = 4;
        ModeExclusive = 5;
        KindNone = 0;
        KindText = 1;
        KindNumber = 2;
        KindBool = 3;
        KindList = 4;
        KindTable = 5;
        // The commands run without gaps from CommandOpen to CommandExport. LastCommand repeats the
        // value of CommandExport, so adding a command past 25 also means raising LastCommand.
        CommandOpen = 14;
        CommandClose = 15;
        CommandSave = 16;
        CommandLoad = 17;
        CommandReset = 18;
        CommandApply = 19;
        CommandCancel = 20;
        CommandNext = 21;
        CommandPrevious = 22;
        CommandRefresh = 23;
        CommandDelete = 24;
        CommandExport = 25;
        DialogTitle = new __IecString("OpenFileDialog");
        LastCommand = 25;
        DefaultTimeout = 20;
    }
    public void __Init(IGlobalContext GlobalContext)
    {
        __GlobalContext __globData = (__GlobalContext) GlobalContext;
    }
}
}
