namespace SharedLibrary.Product.Services.NativeInterop
{
    /// <summary>
    ///     The CloudPlace information used in native calls.
    /// </summary>
    public class CloudPlace : ICloudPlace
    {
        /// <summary>
        ///     Initializes a new <see cref="CloudPlace" /> with the specified configuration settings.
        /// </summary>
        /// <param name="placeIndex">place index of the destination</param>
        /// <param name="destinationId">id of destination</param>
        public CloudPlace(uint placeIndex, string destinationId)
        {
            // The index and ID are fixed at construction. The display fields are settable so they
            // can be filled in afterwards.
            PlaceIndex = placeIndex;
            DestinationId = destinationId;
        }

        /// <summary>
        /// This is a plain unsigned index, so negative values cannot be stored.
        /// </summary>
        public uint PlaceIndex { get; private set; }
        public string DestinationId { get; private set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string AccountName { get; set; }
        public string LogoLocation { get; set; }
    }
}
