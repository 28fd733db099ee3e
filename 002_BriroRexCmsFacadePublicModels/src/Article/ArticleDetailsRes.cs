/*
 * Holds the full data of one article for a public response: its text fields, a cover image link,
 * attached documents and taxonomy values.
 */
using System;
using System.Collections.Generic;
using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
using BriroRex.Core.Abstractions.AttachmentList;
using Newtonsoft.Json;

namespace BriroRex.Cms.Facade.Public.Models.Article
{
	public class ArticleDetailsRes
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public DateTimeOffset VisibleFrom { get; set; }
		public string CoverImageUrl { get; set; }
		public string Alt { get; set; }
		public string Content { get; set; }
		public string ShortDescription { get; set; }
		public string RelativeUrl { get; set; }
		public string GalleryIdentifier { get; set; }
		public IEnumerable<AttachmentListItem> Documents { get; set; }
		public IEnumerable<TaxonomyValueDto> TaxonomyValues { get; set; }
		/// <summary>
		/// Newtonsoft.Json leaves this property out when writing and reading JSON, so the generated
		/// file name is kept on the object but is not part of the JSON contract.
		/// </summary>
		[JsonIgnore]
		public string CoverImageGeneratedFileName { get; set; }
	}
}
