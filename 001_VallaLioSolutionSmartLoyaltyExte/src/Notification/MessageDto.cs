namespace VallaLio.Solution.SmartLoyalty.Extend.Notification
{
    /// <summary>
    /// One outgoing mail for EmailNotifier. Body is the HTML body for HTML sends and the text body
    /// for plain-text sends; a null To or From is filled by the mail sender's defaults.
    /// </summary>
    public class MessageDto
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public string From { get; set; }

        public string[] To { get; set; }

        public string PlainBody { get; set; }

        /// <summary>Path of a file attached to the mail (HTML sends).</summary>
        public string Attachment { get; set; }
    }
}
