/*
 * Immutable record of a manifest jump, tying a web-shop ticket and customer to take-off details.
 */
using System;
using ACL.API.JsonApiClient.Attributes;

namespace GarreMex.AccountingApi;

[JsonResource("/manifest")]
[JsonResourceFieldName("jump")]
public record ManifestJump(
    Guid JumpID,
    Guid WebShopTicketID,
    RetailCustomer RetailCustomer,
    string Location,
    DateTimeOffset TakeOff,
    string LoadSheetCode
);
