/*
 * Name-and-email value record embedded by both manifest jumps and web-shop tickets.
 */
using ACL.API.JsonApiClient.Attributes;

namespace GarreMex.AccountingApi;

[JsonResourceSubResource]
public record struct RetailCustomer(string FirstName, string LastName, string Email);
