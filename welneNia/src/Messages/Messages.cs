/*
 * Messages sent through the CommunityToolkit WeakReferenceMessenger between view models and
 * controls: a language change, enabling the main menu, a changed licence number, the result of an
 * update check and a print request. Each value message carries its payload in Value.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;

namespace welneNia.Messages
{
    /// <summary>
    /// Sent after the UI language has changed; receivers rebuild their texts. Value is the new
    /// language code ("de" or "en").
    /// </summary>
    public class LanguageMessage : ValueChangedMessage<string>
    {
        public LanguageMessage(string language) : base(language) { }
    }

    /// <summary>
    /// Value tells whether the main menu is enabled.
    /// </summary>
    public class MenuMessage : ValueChangedMessage<bool>
    {
        public MenuMessage(bool enabled) : base(enabled) { }
    }

    /// <summary>
    /// Sent after the licence number has changed; Value is the new number.
    /// </summary>
    public class LicenceMessage : ValueChangedMessage<string>
    {
        public LicenceMessage(string licenceNumber) : base(licenceNumber) { }
    }

    /// <summary>
    /// Result of an update check, read by the main window's update hint.
    /// </summary>
    public class UpdateInfo
    {
        public UpdateInfo(object sender, bool updateAvailable, string messageText, string version)
        {
            Sender = sender;
            UpdateAvailable = updateAvailable;
            MessageText = messageText;
            Version = version;
        }

        public object Sender { get; }
        public bool UpdateAvailable { get; }
        public string MessageText { get; }
        public string Version { get; }
    }

    public class UpdateMessage : ValueChangedMessage<UpdateInfo>
    {
        public UpdateMessage(UpdateInfo info) : base(info) { }
    }

    /// <summary>
    /// Asks the current view to print; carries no content.
    /// </summary>
    public class PrintMessage
    {
    }
}
