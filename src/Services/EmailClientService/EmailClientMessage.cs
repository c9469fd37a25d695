namespace TelreRo.Common.Services.EmailClientService
{
    // The message an opener hands to the e-mail client.
    public class EmailClientMessage
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
    }
}
