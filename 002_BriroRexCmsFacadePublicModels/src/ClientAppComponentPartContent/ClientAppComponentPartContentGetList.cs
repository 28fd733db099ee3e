/*
 * Pairs a request whose ComponentIdentifier is required and at most 128 characters with a result
 * item that holds a part identifier and its HTML.
 */
namespace BriroRex.Cms.Facade.Public.Models.ClientAppComponentPartContent
{
    using System.ComponentModel.DataAnnotations;

    public class ClientAppComponentPartContentGetListReq
    {
        [Required]
        [MaxLength(128)]
        public string ComponentIdentifier { get; set; }
    }

    public class ClientAppComponentPartContentGetListResItem
    {
        public string PartIdentifier { get; set; }
        public string Html { get; set; }
    }
}
