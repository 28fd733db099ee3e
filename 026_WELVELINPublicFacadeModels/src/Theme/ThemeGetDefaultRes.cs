/*
 * Default theme response carrying only a CDN URL.
 */
namespace WELVELIN.Public.Facade.Models.Theme
{
    public class ThemeGetDefaultRes
    {
        #region Public Properties

        public string CdnUrl { get; set; }

        #endregion
    }
}
