/*
 * Immutable value holding an amount, a currency and a rate, set once by the constructor and marked
 * as a complex type.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Infrastructure.ComplexTypes;

[ComplexType]
public class Payment
{
    public Payment(decimal amount, string currency, decimal rate)
    {
        Amount = amount;
        Currency = currency;
        Rate = rate;
    }

    public readonly decimal Amount;
    public readonly string Currency;
    public readonly decimal Rate;
}
