namespace BriroRex.Core.SelectList
{
    /// <summary>
    /// One entry of a select list: the name shown and the value it stands for.
    /// </summary>
    public class SelectListItem<V>
    {
        public string Name { get; set; }

        public V Value { get; set; }
    }
}
