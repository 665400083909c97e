/*
 * A cloud place as exposed to native callers: its index and destination id are read-only, while
 * its display fields can be changed.
 */
namespace SharedLibrary.Product.Services.NativeInterop
{
  public interface ICloudPlace
  {
    uint PlaceIndex { get; }
    string DestinationId { get; }
    string Name { get; set; }
    string Description { get; set; }
    string AccountName { get; set; }
    string LogoLocation { get; set; }
  }
}
