/*
 * Contract for handing a message to an e-mail client and reporting failure.
 */
namespace TelreRo.Common.Services.EmailClientService
{
    public interface IEMailClientOpener
    {
        string ErrorMessage { get; set; }

        void Open(EmailClientMessage clientMessage);
    }
}
