/*
 * Lays out the native accessory structs that the accessory converters read and fill: a list of
 * accessory records, each with a menu pointer, and menus built from item records.
 */
using System;
using System.Runtime.InteropServices;

namespace GeneratedClasses
{
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct CAccessoryMenu
    {
        [FieldOffset(4)] public NativeArray sMenuItems;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CAccessoryMenuItem
    {
        [FieldOffset(4)] public int Id;
        [FieldOffset(8)] public ATL.CComBSTR Label;
        [FieldOffset(12)] public bool IsSeparator;
        [FieldOffset(16)] public ATL.CComBSTR AccessoryId;
    }

    [StructLayout(LayoutKind.Explicit)]
    internal unsafe struct CAccessoryVm
    {
        /// <summary>
        /// Menu is a pointer and can be null; FromInteropAccessoryVm then gives a null Menu.
        /// </summary>
        [FieldOffset(4)] public CAccessoryMenu* Menu;
        [FieldOffset(8)] public bool HasMenu;
        [FieldOffset(9)] public bool HasOptions;
        [FieldOffset(12)] public IntPtr IconHandle;
        [FieldOffset(16)] public ATL.CComBSTR Title;
        [FieldOffset(20)] public ATL.CComBSTR Description;
        [FieldOffset(24)] public ATL.CComBSTR Id;
        [FieldOffset(28)] public int ShareType;
    }

    /// <summary>
    /// Size = 24 matches the allocation in ToInteropAccessoryList.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    internal unsafe struct CAccessoryList
    {
        [FieldOffset(4)] public NativeArray sAccessories;
    }
}
