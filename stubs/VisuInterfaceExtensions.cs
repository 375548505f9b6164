// Stand-in for the host's visualization interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions
{
    public partial interface IVisuFbAnalyzeTwoDimensionalArray
    {
    }

    public partial interface IVisuStructTwoDimensionalArrayElementCallParam
    {
    }

}
