namespace BriroRex.Xamarin.Forms.Models
{
    /// <summary>
    /// A validation error of one request property, as a 400 answer carries it.
    /// </summary>
    public class PropertyValidationError
    {
        /// <summary>The property name.</summary>
        public string Name { get; set; }

        /// <summary>The message to show.</summary>
        public string Message { get; set; }
    }
}
