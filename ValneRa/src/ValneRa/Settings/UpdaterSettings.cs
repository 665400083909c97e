using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Utilities;

namespace SOLVOFENUpdaterSettings
{
    /// <summary>
    /// Where a product stands in the check, download, verify and install cycle.
    /// </summary>
    public enum StatusValue
    {
        UpToDate,
        Starting,
        CheckingForUpdate,
        UpdateAvailable,
        UpdateNotAvailable,
        Downloading,
        DownloadCanceled,
        DownloadSucceeded,
        DownloadFailed,
        Verifying,
        LegacyVerificationSucceeded,
        VerificationSucceeded,
        VerificationFailed,
        ReadyToInstall,
        Installing,
        Installed,
        Failure,
    }

    /// <summary>
    /// What the updater knows of one installed product.
    /// </summary>
    public class ProductSettingViewModel
    {
        [XmlAttribute] public string ProductName { get; set; }
        [XmlAttribute] public string CurrentVersion { get; set; }
        [XmlAttribute] public string LanguageKey { get; set; }
        /// <summary>
        /// Full path of the product's executable.
        /// </summary>
        [XmlAttribute] public string RestartProductAfterUpdate { get; set; }
        /// <summary>
        /// The update web service; empty keeps the address the service proxy was generated with.
        /// </summary>
        [XmlAttribute] public string UpdateServiceUrl { get; set; }

        public bool IsProductRunning()
        {
            return ProcessHelpers.IsRunning(RestartProductAfterUpdate);
        }
    }

    /// <summary>
    /// The state of one product's update. Message is this run's outcome and is not saved.
    /// </summary>
    public class ProductUpdateViewModel
    {
        [XmlAttribute] public StatusValue CurrentStatus { get; set; }
        [XmlIgnore] public string Message { get; set; }
        [XmlAttribute] public string DownloadUrl { get; set; }
        [XmlAttribute] public string LocalFilePath { get; set; }
        [XmlAttribute] public string NextVersion { get; set; }
        [XmlAttribute] public string FileHashCode { get; set; }
        [XmlIgnore] internal UpdaterSettingsFile SettingsFile { get; set; }

        public void SaveToSettingsFile()
        {
            SettingsFile?.Save();
        }
    }

    public class ProductEntry
    {
        public ProductSettingViewModel Setting { get; set; } = new ProductSettingViewModel();
        public ProductUpdateViewModel Update { get; set; } = new ProductUpdateViewModel();
    }

    /// <summary>
    /// The updater settings file: plain XML with one Product element for each product.
    /// </summary>
    [XmlRoot("UpdaterSettings")]
    public class UpdaterSettingsFile
    {
        [XmlElement("Product")] public List<ProductEntry> Products { get; set; } = new List<ProductEntry>();
        [XmlIgnore] public string Path { get; private set; }

        public static UpdaterSettingsFile Load(string path)
        {
            UpdaterSettingsFile file;
            using (var stream = File.OpenRead(path))
            {
                file = (UpdaterSettingsFile)new XmlSerializer(typeof(UpdaterSettingsFile)).Deserialize(stream);
            }
            file.Path = path;
            file.Products.ForEach(p => p.Update.SettingsFile = file);
            return file;
        }

        public void Save()
        {
            using (var stream = File.Create(Path))
            {
                new XmlSerializer(typeof(UpdaterSettingsFile)).Serialize(stream, this);
            }
        }
    }
}
