/*
 * Holds one item's current and new mark with its sort mark ids and calculated indexes, all as
 * plain strings, and formats them as one readable line.
 */
namespace JalneVia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    // SortMarkViewItem.cs
    public class SortMarkViewItem
{
    public string CurrentMark { get; set; }
    public string NewMark { get; set; }
    public string SortMarkId { get; set; }
    public string LastSortMarkId { get; set; }
    public string CalculatedSortMarkId { get; set; }
    public string LastCalculatedSortMarkId { get; set; }

    /// <summary>
    /// Lists all six values with labels; a null property shows as empty text in the interpolated
    /// string.
    /// </summary>
    public override string ToString()
    {
      return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
    }
}
}
