/*
 * Base for IEMailClientOpener implementations: subclasses supply Open, and the settable
 * ErrorMessage starts empty.
 */
namespace TelreRo.Common.Services.EmailClientService
{
    public abstract class EmailClientOpenerBase : IEMailClientOpener
    {
        public string ErrorMessage { get; set; } = string.Empty;

        public abstract void Open(EmailClientMessage clientMessage);
    }
}
