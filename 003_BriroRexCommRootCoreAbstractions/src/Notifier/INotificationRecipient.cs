/*
 * Joins the email, identity name and SMS phone recipient contracts into one notification
 * recipient, adding a nullable unsubscribe Guid.
 */
using BriroRex.Core.Abstractions.Identity;
using BriroRex.Core.Abstractions.Mailing;
using BriroRex.Comm.Root.Core.Abstractions.SmsMessage;
using System;

namespace BriroRex.Comm.Root.Core.Abstractions.Notifier
{
    public interface INotificationRecipient : IEmailRecipient, IIdentityNames, ISmsMessageRecipient
    {
        Guid? UnsubscribeUid { get; set; }
    }
}
