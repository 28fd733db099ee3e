/*
 * Describes one row of an article list for public output.
 */
using System;
using System.Collections.Generic;
using BriroRex.Cms.Facade.Public.Models.TaxonomyValue;
using Newtonsoft.Json;

namespace BriroRex.Cms.Facade.Public.Models.Article
{
	public class ArticleListResItem
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string ShortDescription { get; set; }
		public DateTimeOffset VisibleFrom { get; set; }
		public string CoverImageUrl { get; set; }
		public string Alt { get; set; }
		public string RelativeUrl { get; set; }
		public IEnumerable<TaxonomyValueDto> TaxonomyValues { get; set; }
		/// <summary>
		/// The generated file name and Content are both held on the object but left out of JSON by
		/// Newtonsoft.Json, so serialized list rows carry no full article text.
		/// </summary>
		[JsonIgnore]
		public string CoverImageGeneratedFileName { get; set; }
		[JsonIgnore]
		public string Content { get; set; }
	}
}
