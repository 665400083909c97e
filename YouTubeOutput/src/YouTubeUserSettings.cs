/*
 * Holds upload metadata, privacy, clipboard preferences, size limits and OAuth tokens as
 * process-wide static properties, with defaults applied by the static constructor. SaveSettings
 * writes each persisted setting as an element with a "value" attribute under an output_config
 * root, and LoadSettings reads the elements back by name. If the file is missing, LoadSettings
 * first creates it from the current values; if a read or parse fails, it restores defaults and
 * rewrites the file. SettingsDirectory has to be assigned before either call, because the path is
 * built from it.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Windows;
using YouTubeLibrary;

namespace YouTubeOutput
{
    public static class YouTubeUserSettings
    {
        /// <summary>
        /// Saved by name through ToString and read back through ConvertStringToClipboardContents. A
        /// name that isn't an exact match falls back to Url.
        /// </summary>
        public enum ClipboardContents
        {
            Url,
            Embed
        };

        private static string _settingsDirectory;
        /// <summary>
        /// SettingsPathWithFileName joins this to _settingsDirectory.
        /// </summary>
        private static string _settingsFileName = "YouTubeOutputSettingsV3.xml";

        /// <summary>
        /// Title, Description and Keywords are never written or read by SaveSettings or
        /// LoadSettings, so they last only for the process. Category is persisted.
        /// </summary>
        public static string Title { get; set; }
        public static string Description { get; set; }
        public static string Keywords { get; set; }
        public static string Category { get; set; }
        public static ClipboardContents ClipboardContentsSetting { get; set; }
        public static Privacy PrivacySetting { get; set; }
        /// <summary>
        /// Both limits are stored as decimal text. Their defaults are 15*60 = 900 seconds and 2048.
        /// </summary>
        public static int MaxVideoLengthInSeconds { get; set; }
        public static int MaxVideoSizeInMegabytes { get; set; }
        /// <summary>
        /// Both tokens default to empty strings, and ClearCredentials sets them back to empty.
        /// </summary>
        public static String AccessToken { get; set; }
        public static String RefreshToken { get; set; }
        /// <summary>
        /// Written with DateTime.ToString and read with DateTime.Parse, so both use the current
        /// culture's format.
        /// </summary>
        public static DateTime AccessTokenExpiry { get; set; }
        /// <summary>
        /// The four clipboard flags are stored as "1" or "0". On reading, only 1 gives true, so "2"
        /// becomes false, while text like "yes" makes Int32.Parse throw and triggers the reset
        /// path.
        /// </summary>
        public static bool ClipboardHDTag { get; set; }
        public static bool ClipboardAutoplayTag { get; set; }
        public static bool ClipboardLoopTag { get; set; }
        public static bool ClipboardFullWindow { get; set; }

        /// <summary>
        /// This setter is write-only and has no validation. The value must name the intended folder
        /// before LoadSettings or SaveSettings runs.
        /// </summary>
        public static string SettingsDirectory { set { _settingsDirectory = value; } }
        static YouTubeUserSettings()
        {
            // Runs once, before the type is first used, so every property has a value even if no
            // file is ever loaded.
            SettingsDirectory = String.Empty;
            SetDefaults();
        }

        private static string SettingsPathWithFileName
        {
            get
            {
                // For example, a directory of C:\Data gives C:\Data\YouTubeOutputSettingsV3.xml.
                return _settingsDirectory + @"\" + _settingsFileName;
            }
        }
        public static void LoadSettings()
        {
            // Create directory for settings
            CreateSettingsDirectory();

            // Create settings file if it does not exist
            if (!File.Exists(SettingsPathWithFileName))
            {
                // A missing file is written from the values in memory, whether defaults or
                // assigned ones, before any reading starts.
                SaveSettings();
            }

            XmlTextReader textReader = new XmlTextReader(SettingsPathWithFileName);
            // With no resolver, external DTDs and entities in the file are not fetched.
            textReader.XmlResolver = null;
            try
            {
                // Elements are matched by name at any depth. Unknown names are skipped, missing
                // ones keep their current values, and when a name repeats, the last one wins.
                while (textReader.Read())
                {
                    if (textReader.NodeType == XmlNodeType.Element)
                    {
                        switch (textReader.Name)
                        {
                            case "clipboard":
                                // A missing attribute gives null, which makes Enum.IsDefined throw
                                // and so sends the load into the reset path.
                                ClipboardContentsSetting = ConvertStringToClipboardContents(textReader.GetAttribute("value"));
                                break;

                            case "privacy":
                                PrivacySetting = ConvertStringToPrivacy(textReader.GetAttribute("value"));
                                break;

                            case "category":
                                // Category is taken verbatim, with no check against the library's
                                // category list.
                                Category = textReader.GetAttribute("value");
                                break;

                            case "maxVideoLengthInSeconds":
                                // Int32.Parse throws on missing or non-numeric text, which resets
                                // every setting.
                                MaxVideoLengthInSeconds = Int32.Parse(textReader.GetAttribute("value"));
                                break;

                            case "maxVideoSizeInMegabytes":
                                MaxVideoSizeInMegabytes = Int32.Parse(textReader.GetAttribute("value"));
                                break;

                            case "accessToken":
                                AccessToken = textReader.GetAttribute("value");
                                break;

                            case "refreshToken":
                                RefreshToken = textReader.GetAttribute("value");
                                break;

                            case "tokenExpiry":
                                // A date written under a different culture format can fail to
                                // parse here and reset everything.
                                AccessTokenExpiry = DateTime.Parse(textReader.GetAttribute("value"));
                                break;

                            case "HDTag":
                                ClipboardHDTag = Int32.Parse(textReader.GetAttribute("value")) == 1;
                                break;

                            case "AutoplayTag":
                                ClipboardAutoplayTag = Int32.Parse(textReader.GetAttribute("value")) == 1;
                                break;

                            case "LoopTag":
                                ClipboardLoopTag = Int32.Parse(textReader.GetAttribute("value")) == 1;
                                break;

                            case "FullWindow":
                                ClipboardFullWindow = Int32.Parse(textReader.GetAttribute("value")) == 1;
                                break;
                        }
                    }
                }
                textReader.Close();
            }
            catch (Exception)
            {
                // Problem reading settings file. Close reader and overwrite settings file.
                textReader.Close();
                // Defaults include empty tokens, so a corrupt file also signs the user out.
                SetDefaults();
                SaveSettings();
            }
        }

        /// <summary>
        /// Writes every persisted setting in a fixed order: enums by name, integers as decimals and
        /// flags as 1 or 0.
        /// </summary>
        public static void SaveSettings()
        {
            // Create directory for settings
            CreateSettingsDirectory();

            // The writer is created outside the try, so failing to open the file propagates to the
            // caller instead of deleting anything.
            XmlTextWriter textWriter = new XmlTextWriter(SettingsPathWithFileName, System.Text.Encoding.UTF8);
            try
            {
                textWriter.Formatting = Formatting.Indented;
                textWriter.WriteStartElement("output_config");

                textWriter.WriteStartElement("clipboard");
                textWriter.WriteAttributeString("value", ClipboardContentsSetting.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("privacy");
                textWriter.WriteAttributeString("value", PrivacySetting.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("category");
                textWriter.WriteAttributeString("value", Category);
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("maxVideoLengthInSeconds");
                textWriter.WriteAttributeString("value", MaxVideoLengthInSeconds.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("maxVideoSizeInMegabytes");
                textWriter.WriteAttributeString("value", MaxVideoSizeInMegabytes.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("accessToken");
                textWriter.WriteAttributeString("value", AccessToken);
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("refreshToken");
                textWriter.WriteAttributeString("value", RefreshToken);
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("tokenExpiry");
                textWriter.WriteAttributeString("value", AccessTokenExpiry.ToString());
                textWriter.WriteEndElement();
                
                // One variable is reused for each flag's 1/0 text.
                int boolToInt = ClipboardHDTag ? 1 : 0;
                textWriter.WriteStartElement("HDTag");
                textWriter.WriteAttributeString("value", boolToInt.ToString());
                textWriter.WriteEndElement();

                boolToInt = ClipboardAutoplayTag ? 1 : 0;
                textWriter.WriteStartElement("AutoplayTag");
                textWriter.WriteAttributeString("value", boolToInt.ToString());
                textWriter.WriteEndElement();

                boolToInt = ClipboardLoopTag ? 1 : 0;
                textWriter.WriteStartElement("LoopTag");
                textWriter.WriteAttributeString("value", boolToInt.ToString());
                textWriter.WriteEndElement();

                boolToInt = ClipboardFullWindow ? 1 : 0;
                textWriter.WriteStartElement("FullWindow");
                textWriter.WriteAttributeString("value", boolToInt.ToString());
                textWriter.WriteEndElement();


                // Closes the output_config root that was opened at the top.
                textWriter.WriteEndElement();
                textWriter.Close();
            }
            catch (Exception)
            {
                // Problem writing settings file. Close writer and remove settings file.
                textWriter.Close();
                // With the file gone, the next LoadSettings finds nothing and saves the current
                // values again.
                File.Delete(SettingsPathWithFileName);
            }
        }

        private static void CreateSettingsDirectory()
        {
            if (!Directory.Exists(_settingsDirectory))
            {
                // Directory.CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(_settingsDirectory + @"\");
            }
        }

        /// <summary>
        /// Enum.IsDefined compares names case-sensitively even though Enum.Parse ignores case, so
        /// "Embed" gives Embed while "embed" falls back to Url.
        /// </summary>
        private static ClipboardContents ConvertStringToClipboardContents(string clipboardSetting)
        {
            ClipboardContents clipboardContentsSetting = ClipboardContents.Url;
            if (Enum.IsDefined(typeof(ClipboardContents), clipboardSetting))
            {
                clipboardContentsSetting = (ClipboardContents)Enum.Parse(typeof(ClipboardContents), clipboardSetting, true);
            }
            return clipboardContentsSetting;
        }

        /// <summary>
        /// Works like the clipboard conversion: a name without an exact match falls back to Public.
        /// </summary>
        private static Privacy ConvertStringToPrivacy(string privacySetting)
        {
            Privacy privacy = Privacy.Public;
            if(Enum.IsDefined(typeof(Privacy), privacySetting))
            {
                 privacy = (Privacy)Enum.Parse(typeof(Privacy), privacySetting, true);
            }
            return privacy;
        }

        /// <summary>
        /// Category, Title, Description and Keywords are left unchanged, and the token expiry is
        /// set to the current time.
        /// </summary>
        private static void SetDefaults()
        {
            ClipboardContentsSetting = ClipboardContents.Url;
            PrivacySetting = Privacy.Public;
            MaxVideoLengthInSeconds = 15*60;
            MaxVideoSizeInMegabytes = 2048;
            AccessToken = String.Empty;
            RefreshToken = String.Empty;
            AccessTokenExpiry = DateTime.Now;
            ClipboardHDTag = false;
            ClipboardAutoplayTag = false;
            ClipboardLoopTag = false;
            ClipboardFullWindow = false;
        }
    }
}
