/*
 * Keys by which items can be ordered: date, name or destination.
 */
namespace SnagitCommonDotNet
{
    public enum SortingType
    {
        Date,
        Name,
        Destination
    }
}
