// Stand-in for Syncfusion's ChangeEventArgs: the value that a drop-down list now holds.
namespace Syncfusion.Blazor.DropDowns
{
    public class ChangeEventArgs<TValue>
    {
        public TValue Value { get; set; }
    }
}
