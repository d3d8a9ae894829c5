/*
 * Message carrying a substance picked from the WGK catalogue; the mixture page adds it to its
 * project. Value is the picked catalogue entry.
 */
using CommunityToolkit.Mvvm.Messaging.Messages;
using EVNEVELGlobal.WGKModel;

namespace EVNEVEL.Core.Messages
{
    public class WGKMessage : ValueChangedMessage<WGKModel>
    {
        public WGKMessage(WGKModel value) : base(value) { }
    }
}
