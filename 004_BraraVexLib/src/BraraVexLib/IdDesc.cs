namespace BraraVexLib
{
    /// <summary>
    /// One pick-list entry: an id and the text shown for it.
    /// </summary>
    public class IdDesc
    {
        public int Id;
        public string Desc;

        public IdDesc(int id, string desc)
        {
            Id = id;
            Desc = desc;
        }
    }
}
