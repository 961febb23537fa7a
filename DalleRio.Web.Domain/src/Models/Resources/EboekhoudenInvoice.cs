/*
 * Holds an invoice record with its number, dates, tax split, total, open balance and an optional
 * PDF URI; the validator limits the two strings and requires non-empty ids.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources;

public class EboekhoudenInvoice : IExternalResource
{
    public Guid Id { get; set; }
    public long Etag { get; set; }
    public Guid StoreId { get; set; }
    public DateTime CreatedAt { get; set; }
    public string InvoiceNumber { get; set; } = null!;
    public DateTime InvoiceCreatedAt { get; set; }
    public DateTime DueDate { get; set; }
    public decimal ExTax { get; set; }
    public decimal Tax { get; set; }
    public decimal Total { get; set; }
    public decimal OpenBalance { get; set; }
    public string? PDF_URI { get; set; }

    public class Validator : AbstractValidator<EboekhoudenInvoice>
    {
        public Validator()
        {
            RuleFor(i => i.PDF_URI).MaximumLength(500);
            RuleFor(i => i.InvoiceNumber).MaximumLength(50);
            // Here Id itself must be a non-empty Guid, so it has to be assigned before validation;
            // a null PDF_URI passes the length rule.
            RuleFor(i => i.Id).NotEmpty();
            RuleFor(i => i.StoreId).NotEmpty();
        }
    }
}
