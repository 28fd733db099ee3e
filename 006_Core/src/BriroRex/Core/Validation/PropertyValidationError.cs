namespace BriroRex.Core.Validation
{
    /// <summary>
    /// One failed property of a request model: its name and the error message.
    /// </summary>
    public class PropertyValidationError
    {
        public string Name { get; set; }

        public string Message { get; set; }
    }
}
