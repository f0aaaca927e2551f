namespace FenlaLia.Common
{
    /// <summary>
    /// FenlaLia's messages on the user's queue: the files sent from the desktop or Explorer
    /// (a List&lt;ExplorerItem&gt;) and the smart cards read (a SmartCard).
    /// </summary>
    public class MSMQ : CALRIVANDotNetTools.MSMQBase<MSMQ>
    {
        public class ExplorerItem
        {
            public string filePath;
            public string fileSize;
            public string fileType;
            public string fileName;
        }

        public class SmartCard
        {
            public string user;
            public string computer;
            public string UID;
            public string data;
        }
    }
}
