// Stand-in for the host's combo box array interface extensions: the host program loads this library and hands these in; only the members that src calls or implements.
using System;

namespace PELTELOR.ElreVia.VisuInterfaceExtensions.ComboBoxArray
{
    public partial interface IVisuStructElementCallParam
    {
    }

}
