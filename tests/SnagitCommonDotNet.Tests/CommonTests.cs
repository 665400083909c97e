/*
 * Checks two shared pieces of the common library: a registry bridge that returns each item's
 * default until a value is set, then returns the stored value to fresh item objects with the same
 * name. It also checks an interop wrapper whose SetController call lands on the process-wide
 * output manager returned by Instance().
 */
using SnagitCommonDotNet.ProgramOutput;
using SnagitCommonDotNet.Registry;
using Xunit;

namespace SnagitCommonDotNet.Tests
{
    /// <summary>
    /// test.sh gives this run a fresh home, so the registry starts empty.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void RegistryBridgeRoundTripsEachTypeAndFallsBackToTheDefault()
        {
            IRegistryConfig bridge = new RegistryConfigBridge();
            var showToaster = new BoolItem("ShowToaster", true);
            var delay = new IntItem("CaptureDelay", 3);
            var folder = new StringItem("OutputFolder", "Captures");
            Assert.True(bridge.GetValue(showToaster));
            Assert.Equal(3, bridge.GetValue(delay));
            Assert.Equal("Captures", bridge.GetValue(folder));

            bridge.SetValue(showToaster, false);
            bridge.SetValue(delay, 10);
            bridge.SetValue(folder, "Desktop");
            // New items with the same names and the old defaults prove the values come back from
            // storage by name, not from the item objects used in SetValue above.
            Assert.False(bridge.GetValue(new BoolItem("ShowToaster", true)));
            Assert.Equal(10, bridge.GetValue(new IntItem("CaptureDelay", 3)));
            Assert.Equal("Desktop", bridge.GetValue(new StringItem("OutputFolder", "Captures")));
        }

        /// <summary>
        /// The empty controller only supplies an object whose identity the Assert.Same below can
        /// compare.
        /// </summary>
        private class Controller : IProgramOutputManagerController
        {
        }

        [Fact]
        public void InteropSetControllerReachesTheSharedManager()
        {
            var controller = new Controller();
            new ProgramOutputManagerInterop().SetController(controller);
            Assert.Same(controller, ProgramOutputManager.Instance().Controller);
        }
    }
}
