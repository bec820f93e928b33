// Part of the stand-in for Syncfusion's drop-down list: what an SfDropDownList offers the
// settings and events inside it, so that they can hand themselves to it.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.DropDowns
{
    internal interface IDropDownList
    {
        void Add(ComponentBase part);
    }
}
