namespace OutlookCALRIVAN.Common
{
    /// <summary>
    /// The add-in's queue wrapper: saved mails and attachments go to the user's MAB queue, a list of
    /// records a message.
    /// </summary>
    public class MSMQ : CALRIVANDotNetTools.MSMQBase<MSMQ>
    {
        /// <summary>A mail saved as a file.</summary>
        public class Mail
        {
            public string htmlBody;
            public string fileName;
            public string filePath;
            public string fileType;
            public string fileSize;
            public string subject;
            public string mailFrom;
            public string mailTo;
            public string timeStamp;
            public string entryID;
            public bool outgoing;
            public string folder;
        }

        /// <summary>An attachment saved as a file, with the mail it came with.</summary>
        public class Attachment
        {
            public string fileName;
            public string filePath;
            public string fileType;
            public string fileSize;
            public string subject;
            public string mailFrom;
            public string mailTo;
            public string timeStamp;
        }
    }
}
