/*
 * Defines email and subscription enums plus a plain class holding one EmailList row's values.
 */
namespace QuasaLia.WAModel.Common
{
    public enum EmailCategory
    {
        AD
    }

    public enum EmailStatus
    {
        Processing,
        Pending
    }

    public enum SubscribeStatus
    {
        Confirmed
    }
}

namespace QuasaLia.WAModel.Management
{
    public class EmailList
    {
        public string Category { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public string CreatedBy { get; set; }
        public System.DateTime CreatedTime { get; set; }
        /// <summary>
        /// Category and Status are plain strings, not the enums above, so any text is stored as
        /// given.
        /// </summary>
        public string Status { get; set; }
        public string To { get; set; }
    }
}
