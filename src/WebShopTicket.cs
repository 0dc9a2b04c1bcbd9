/*
 * Immutable record of a web-shop ticket, keyed by TicketID, with customer, location and
 * appointment time.
 */
using System;
using ACL.API.JsonApiClient.Attributes;

namespace GarreMex.AccountingApi;

[JsonResource("/ticket")]
[JsonResourceFieldName("ticket")]
public record WebShopTicket(
    Guid TicketID,
    RetailCustomer RetailCustomer,
    string Location,
    DateTimeOffset Appointment
);
