/*
 * Plain settings holder for a wwwroot path and a frontend address.
 */
namespace BriroRex.Core.Configuration
{
    public class DevSettings
    {
        public string PathToWwwRoot { get; set; }
        public string FrontendAddress { get; set; }
    }
}
