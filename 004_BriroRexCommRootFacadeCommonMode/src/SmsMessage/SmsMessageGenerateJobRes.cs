/*
 * Result of generating an SMS message job, carrying its new Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.SmsMessage;

public class SmsMessageGenerateJobRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
