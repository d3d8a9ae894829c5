/*
 * Declares a key-value settings store whose typed reads fall back to a caller-supplied default,
 * together with named properties for the licence number, file paths and on/off flags, and a
 * separate Save call.
 */
namespace welneNia.Interfaces;

public interface ISettingsService
{
    bool GetBoolValue(string key, bool defaultValue);
    string GetStringValue(string key, string defaultValue);
    bool Contains(string key);
    string GetValue(string key, string defaultValue);
    T GetValue<T>(string key, T defaultValue);
    string GetValue(string key);
    void AddOrUpdateValue(string key, object value);
    void DeleteValue(string key);
    string LicenceNumber { get; set; }
    string DatabasePath { get; set; }
    string BackupFilePath { get; set; }
    string LogoPath { get; set; }
    string ChmFilesPath { get; set; }
    bool ShowLicenceNumber { get; set; }
    bool UseLocalCHMPath { get; set; }
    bool AutoBackup { get; set; }
    void Save();
}
