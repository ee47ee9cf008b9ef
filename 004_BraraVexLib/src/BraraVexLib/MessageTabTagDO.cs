namespace BraraVexLib
{
    /// <summary>
    /// One message tab: a category and its number of messages. Populated tells whether the tab's
    /// messages have been loaded.
    /// </summary>
    public class MessageTabTagDO
    {
        public int CategoryId;
        public string CategoryName;
        public int MessageCount;
        public bool Populated;
    }
}
