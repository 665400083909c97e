/*
 * Exposes the static RegistryConfig accessors through the IRegistryConfig instance interface. Each
 * method passes its typed item straight to the matching static overload. Bool, int and string
 * items each have one getter and one setter. This class adds no caching, validation or defaulting,
 * so behavior on missing keys is whatever RegistryConfig does.
 */
namespace SnagitCommonDotNet.Registry
{
    public class RegistryConfigBridge : IRegistryConfig
    {
        public bool GetValue(BoolItem item)
        {
            return RegistryConfig.GetValue(item);
        }

        public int GetValue(IntItem item)
        {
            return RegistryConfig.GetValue (item);
        }

        public string GetValue(StringItem item)
        {
            return RegistryConfig.GetValue (item);
        }

        public void SetValue(BoolItem item, bool value)
        {
            RegistryConfig.SetValue(item, value);
        }

        public void SetValue(IntItem item, int value)
        {
            RegistryConfig.SetValue(item, value);
        }

        public void SetValue(StringItem item, string value)
        {
            RegistryConfig.SetValue(item, value);
        }
    }
}
