/*
 * Display model for a news list row built from a server news item, copying its id, name, short
 * description and thumbnail URL and preformatting the visibility time as text.
 */
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Core.Abstractions.Helpers;
using Prism.Mvvm;
using System;

namespace BriroRex.Xamarin.Cms.Models
{
    public class NewsListItemModel
    {
        public NewsListItemModel(NewsListResItem newsListResItem)
        {
            Id = newsListResItem.Id;
            Name = newsListResItem.Name;
            ShortDescription = newsListResItem.ShortDescription;
            ThumbnailImageUrl = newsListResItem.ThumbnailImageUrl;
            // Takes the DateTime part of VisibleFrom without its offset and joins the current
            // culture's short date and short time with a space.
            VisibleFrom = newsListResItem.VisibleFrom.DateTime.ToShortDateString() + " "
                        + newsListResItem.VisibleFrom.DateTime.ToShortTimeString();
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public string ShortDescription { get; set; }

        public string ThumbnailImageUrl { get; set; }

        public string VisibleFrom { get; set; }
    }
}
