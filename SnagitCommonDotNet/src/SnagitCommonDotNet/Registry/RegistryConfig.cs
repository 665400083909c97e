/*
 * Typed settings kept in the current user's registry. Each RegistryItem names a value and gives
 * its default. RegistryConfig reads that value under KeyPath, using the default when the key or
 * the value is absent, and writes it by creating the key when needed. IRegistryConfig declares the
 * same reads and writes as instance methods, but RegistryConfig is static and does not implement
 * it.
 */
using Microsoft.Win32;

namespace SnagitCommonDotNet.Registry
{
    /// <summary>
    /// A named setting and the value it has while none is stored.
    /// </summary>
    public abstract class RegistryItem<T>
    {
        protected RegistryItem(string name, T defaultValue)
        {
            Name = name;
            DefaultValue = defaultValue;
        }

        public string Name { get; }
        public T DefaultValue { get; }
    }

    public class BoolItem : RegistryItem<bool>
    {
        public BoolItem(string name, bool defaultValue) : base(name, defaultValue) { }
    }

    public class IntItem : RegistryItem<int>
    {
        public IntItem(string name, int defaultValue) : base(name, defaultValue) { }
    }

    public class StringItem : RegistryItem<string>
    {
        public StringItem(string name, string defaultValue) : base(name, defaultValue) { }
    }

    public interface IRegistryConfig
    {
        bool GetValue(BoolItem item);
        int GetValue(IntItem item);
        string GetValue(StringItem item);
        void SetValue(BoolItem item, bool value);
        void SetValue(IntItem item, int value);
        void SetValue(StringItem item, string value);
    }

    /// <summary>
    /// Keeps each setting as a value under one key of the current user's registry: bools and ints
    /// as DWORDs, strings as strings.
    /// </summary>
    public static class RegistryConfig
    {
        public const string KeyPath = @"Software\ObsaDex\Common";

        public static bool GetValue(BoolItem item)
        {
            // A bool is kept as a DWORD of 1 or 0. Reading treats any nonzero value as true, so a
            // stored 5 reads as true, and a default of true is passed in as 1.
            return (int)Read(item.Name, item.DefaultValue ? 1 : 0) != 0;
        }

        public static int GetValue(IntItem item)
        {
            return (int)Read(item.Name, item.DefaultValue);
        }

        public static string GetValue(StringItem item)
        {
            return (string)Read(item.Name, item.DefaultValue);
        }

        public static void SetValue(BoolItem item, bool value)
        {
            // True is written as DWORD 1 and false as 0, matching the read above.
            Write(item.Name, value ? 1 : 0, RegistryValueKind.DWord);
        }

        public static void SetValue(IntItem item, int value)
        {
            Write(item.Name, value, RegistryValueKind.DWord);
        }

        public static void SetValue(StringItem item, string value)
        {
            Write(item.Name, value, RegistryValueKind.String);
        }

        private static object Read(string name, object defaultValue)
        {
            // OpenSubKey opens the key read-only and gives null when the key does not exist.
            using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                // RegistryKey.GetValue gives the default when the name is absent, and the ?? gives
                // it when the key itself is missing.
                return key?.GetValue(name, defaultValue) ?? defaultValue;
            }
        }

        private static void Write(string name, object value, RegistryValueKind kind)
        {
            // CreateSubKey opens an existing key for writing, or creates it together with any
            // missing parent keys.
            using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(name, value, kind);
            }
        }
    }
}
