/*
 * Key/value store of the program's settings, kept as one JSON object of strings in a per-user
 * file (%APPDATA%\NORDEVEL\<program>\settings.json) and written on every change. Values are stored
 * culture-independent (DateTime as round-trip "o", everything else invariant), so that
 * Convert.ToDateTime and the typed reads give back what was stored under any thread culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using welneNia.Interfaces;

namespace welneNia.Services
{
    public class SettingService : ISettingsService
    {
        private readonly string filePath;
        /// <summary>
        /// Starts empty and is replaced in the constructor when the settings file holds a
        /// dictionary; keys use the default comparer, so "LicNo" and "licno" are different
        /// settings.
        /// </summary>
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public SettingService(string settingsFilePath = null)
        {
            // With no path given, the file lies in a per-program folder under the roaming
            // application-data folder, named after the entry assembly, or "welneNia" when there is
            // no entry assembly.
            filePath = settingsFilePath ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "NORDEVEL", Assembly.GetEntryAssembly()?.GetName().Name ?? "welneNia", "settings.json");
            if (File.Exists(filePath))
            {
                // A file containing JSON null deserializes to null, and the ?? keeps the empty
                // dictionary; malformed JSON throws out of the constructor.
                values = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(filePath)) ?? values;
            }
        }

        public bool Contains(string key)
        {
            return values.ContainsKey(key);
        }

        public string GetValue(string key, string defaultValue)
        {
            return values.TryGetValue(key, out string value) ? value : defaultValue;
        }

        public T GetValue<T>(string key, T defaultValue)
        {
            // Only a missing key yields defaultValue: a stored text that does not parse as T, such
            // as "" read as bool, throws FormatException. Invariant parsing reads "1.5" as 1.5
            // under any culture.
            return values.TryGetValue(key, out string value) ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultValue;
        }

        public string GetValue(string key)
        {
            return GetValue(key, null);
        }

        public bool GetBoolValue(string key, bool defaultValue)
        {
            return GetValue<bool>(key, defaultValue);
        }

        public string GetStringValue(string key, string defaultValue)
        {
            return GetValue(key, defaultValue);
        }

        public void AddOrUpdateValue(string key, object value)
        {
            // A bool is stored as "True" or "False", which GetBoolValue parses back. A null value
            // becomes an empty string. Every call rewrites the whole file through Save.
            values[key] = value is DateTime date ? date.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            Save();
        }

        public void DeleteValue(string key)
        {
            // The file is rewritten only when a key was actually removed; deleting an absent key
            // does no I/O.
            if (values.Remove(key))
            {
                Save();
            }
        }

        public void Save()
        {
            // Creates the missing folders on the first save, so a fresh profile needs no setup.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            File.WriteAllText(filePath, JsonConvert.SerializeObject(values, Formatting.Indented));
        }

        public string LicenceNumber { get => GetStringValue("LicNo", ""); set => AddOrUpdateValue("LicNo", value); }
        public string DatabasePath { get => GetStringValue("DatabasePath", ""); set => AddOrUpdateValue("DatabasePath", value); }
        public string BackupFilePath { get => GetStringValue("BackupFilePath", ""); set => AddOrUpdateValue("BackupFilePath", value); }
        public string LogoPath { get => GetStringValue("LogoPath", ""); set => AddOrUpdateValue("LogoPath", value); }
        public string ChmFilesPath { get => GetStringValue("ChmFilesPath", ""); set => AddOrUpdateValue("ChmFilesPath", value); }
        /// <summary>
        /// The default true applies only while the key is absent; assigning either value stores it
        /// permanently.
        /// </summary>
        public bool ShowLicenceNumber { get => GetBoolValue("ShowLicenceNumber", true); set => AddOrUpdateValue("ShowLicenceNumber", value); }
        public bool UseLocalCHMPath { get => GetBoolValue("UseLocalCHMPath", false); set => AddOrUpdateValue("UseLocalCHMPath", value); }
        public bool AutoBackup { get => GetBoolValue("AutoBackup", true); set => AddOrUpdateValue("AutoBackup", value); }
    }
}
