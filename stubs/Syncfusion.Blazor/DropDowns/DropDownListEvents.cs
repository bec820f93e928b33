// Stand-in for Syncfusion's DropDownListEvents: renders nothing and hands its ValueChange to the
// SfDropDownList around it.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.DropDowns
{
    public class DropDownListEvents<TValue> : ComponentBase
    {
        [CascadingParameter] private IDropDownList DropDownList { get; set; }
        [Parameter] public EventCallback<ChangeEventArgs<TValue>> ValueChange { get; set; }

        protected override void OnInitialized() => DropDownList.Add(this);
    }
}
