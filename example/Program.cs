/*
 * Turns a recipient, subject and body from the command line into a printed mailto: link through an
 * opener, then sets the exit code from the opener's ErrorMessage. Main calls Open first and reads
 * ErrorMessage afterwards, so an empty recipient gives exit code 1 with the error on standard
 * error.
 */
using System;
using TelreRo.Common.Services.EmailClientService;

namespace TelreRo.Common.Example
{
    // Prints the mailto: link a mail client would open; this machine has no mail client to launch.
    public class MailtoPrintingOpener : EmailClientOpenerBase
    {
        public override void Open(EmailClientMessage clientMessage)
        {
            if (string.IsNullOrEmpty(clientMessage.To))
            {
                ErrorMessage = "No recipient given.";
                return;
            }
            // Only subject and body are escaped, so a subject of "Hi there" prints as Hi%20there.
            Console.WriteLine("mailto:" + clientMessage.To
                + "?subject=" + Uri.EscapeDataString(clientMessage.Subject)
                + "&body=" + Uri.EscapeDataString(clientMessage.Body));
        }
    }

    public static class Program
    {
        // Arguments: recipient, subject, body.
        public static int Main(string[] args)
        {
            IEMailClientOpener opener = new MailtoPrintingOpener();
            opener.Open(new EmailClientMessage { To = args[0], Subject = args[1], Body = args[2] });
            if (opener.ErrorMessage.Length == 0)
            {
                return 0;
            }
            Console.Error.WriteLine(opener.ErrorMessage);
            return 1;
        }
    }
}
