namespace Common
{
    /// <summary>
    /// One entry of a material, bolt or flange combo: the list shows Text, Value keeps the row
    /// index (or Maps To number) that the calculations look the material up by.
    /// </summary>
    [System.Serializable]
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public double ProductFormIndex { get; set; }
        public string MaterialName { get; set; }
        public string materialSpec { get; set; }
        public string materialGrade { get; set; }
        public string materialClass { get; set; }
        public string materialGroup { get; set; }
        public string Size { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
