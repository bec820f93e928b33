// Stand-in for Syncfusion's DropDownListFieldSettings: renders nothing and hands the names of the
// item properties that give each option's text and value to the SfDropDownList around it.
using Microsoft.AspNetCore.Components;

namespace Syncfusion.Blazor.DropDowns
{
    public class DropDownListFieldSettings : ComponentBase
    {
        [CascadingParameter] private IDropDownList DropDownList { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public string Value { get; set; }

        protected override void OnInitialized() => DropDownList.Add(this);
    }
}
