/*
 * Fields shared by notification create and update requests: the schedule, delivery channels, scope
 * Ids and client app; per-channel texts for push, app inbox, subject-and-content messages and SMS;
 * and audience filters by country, region, city, locale, gender and meetup. DataAnnotations
 * attributes set the required fields and length limits checked during validation. The two
 * Newtonsoft JsonIgnore fields are kept out of any JSON payload.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using BriroRex.Core.Abstractions.Enumerations;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Common.Models.Notification;

public class NotificationCreateUpdateBaseReq
{
    #region Properties

    /// <summary>
    /// The schedule, channel list, scope Ids and client app use nullable types with [Required], so
    /// an omitted value stays null and fails validation instead of defaulting; an empty list still
    /// passes, since [Required] only checks collections for null.
    /// </summary>
    [Required]
    public DateTime? Scheduled { get; set; }
    [Required]
    public IEnumerable<NotificationChannel>? Types { get; set; }
    [Required]
    public IEnumerable<string>? ScopeIds { get; set; }
    [Required]
    public int? ClientAppId { get; set; }

    /// <summary>
    /// Push and app inbox titles allow at most 128 characters and their bodies at most 2000; null
    /// passes, because these fields carry no [Required].
    /// </summary>
    [MaxLength(128)]
    public string? PushTitle { get; set; }
    [MaxLength(2000)]
    public string? PushBody { get; set; }
    [MaxLength(128)]
    public string? AppInboxMessageTitle { get; set; }
    [MaxLength(2000)]
    public string? AppInboxMessageBody { get; set; }
    public int? MobileAppPageId { get; set; }
    public int? MobileAppPageIdentifier { get; set; }
    public bool SkipUnsubscribeLink { get; set; }
    public NotificationLayout? Layout { get; set; }

    /// <summary>
    /// Subject may be null, but when given it must be 5 to 1024 characters long; for example, a
    /// 4-character subject fails MinLength.
    /// </summary>
    [MinLength(5)]
    [MaxLength(1024)]
    public string? Subject { get; set; }
    public string? Content { get; set; }

    /// <summary>
    /// SMS text is capped at 918 characters; null passes.
    /// </summary>
    [MaxLength(918)]
    public string? SmsMessageText { get; set; }

    public IEnumerable<int>? CountryIds { get; set; }
    public IEnumerable<int>? AdministrativeUnitIds { get; set; }
    public IEnumerable<int>? CityIds { get; set; }
    public IEnumerable<int>? LocaleIds { get; set; }
    public NotificationComplexity? Complexity { get; set; }
    public IEnumerable<Gender>? Genders { get; set; }
    public IEnumerable<int>? MeetupIds { get; set; }

    /// <summary>
    /// Newtonsoft.Json skips these two fields both when serializing and when deserializing, so a
    /// JSON body cannot set them; they stay null unless set in code.
    /// </summary>
    [JsonIgnore]
    public string? HostIdentifier { get; set; }
    [JsonIgnore]
    public int? ReferenceId { get; set; }

    #endregion
}
