namespace BraraVexLib
{
    /// <summary>
    /// One pick-list definition: the list and the table field and pre-plan section it fills.
    /// </summary>
    public class FieldDO : PrePlanInspDO
    {
        public int combofield_id;
        public string combofield_name;
        public string tablefield_name;
        public string table_name;
        public string preplan_section;
        public string combofield_desc;
    }
}
