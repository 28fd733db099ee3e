/*
 * Describes one highlighted article item, with its status, thumbnail link and taxonomy values
 * alongside the text fields.
 */
using System;
using System.Collections.Generic;
using BriroRex.Cms.Core.Abstractions.Enumerations;
using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
using Newtonsoft.Json;

namespace BriroRex.Cms.Facade.Public.Models.Article
{
	public class ArticleHighlightsResItem
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Content { get; set; }
		public DateTimeOffset VisibleFrom { get; set; }
		public string ShortDescription { get; set; }
		public ArticleStatus Status { get; set; }
		public string Alt { get; set; }
		public string RelativeUrl { get; set; }
		public string ThumbnailImageUrl { get; set; }
		public IEnumerable<TaxonomyValueDto> TaxonomyValues { get; set; }
		/// <summary>
		/// Newtonsoft.Json skips this property, so, unlike ThumbnailImageUrl, it does not appear in
		/// JSON sent to clients.
		/// </summary>
		[JsonIgnore]
		public string ThumbnailGeneratedFileName { get; set; }
	}
}
