/*
 * Plain data holders for accessories as the host describes them: a list of accessories, each with
 * a title, description, id, icon handle, share types and an optional menu of entries or
 * separators. None of these types has any behaviour.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

// ReSharper disable once CheckNamespace
namespace AccessoryManager
{
    public class AccessoryMenuItem
    {
        public int Id { get; set; }
        public string Label { get; set; }
        public bool IsSeparator { get; set; }
        public string AccessoryId { get; set; }
    }

    public class AccessoryMenu
    {
        /// <summary>
        /// An ObservableCollection lets a bound menu follow items that are added or removed after
        /// binding.
        /// </summary>
        public ObservableCollection<AccessoryMenuItem> MenuItems { get; set; }
    }

    /// <summary>
    /// One accessory as the host describes it.
    /// </summary>
    public class AccessoryVm
    {
        public AccessoryMenu Menu { get; set; }
        public bool HasMenu { get; set; }
        public bool HasOptions { get; set; }
        public IntPtr IconHandle { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Id { get; set; }
        public DocumentShareType ShareTypes { get; set; }
    }

    public class AccessoryList
    {
        public List<AccessoryVm> Accessories { get; set; }
    }
}
