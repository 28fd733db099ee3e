namespace BriroRex.Xamarin.Forms.Controls.SingleSelectView
{
    /// <summary>
    /// One choice of a single-choice picker; the picker shows its Value.
    /// </summary>
    public class SingleSelectModel
    {
        public int Id { get; set; }

        public string Value { get; set; }

        public override string ToString() => Value;
    }
}
