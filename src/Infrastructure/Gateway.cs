/*
 * Entity pairing an integer key with a Payment value.
 */
using Infrastructure.ComplexTypes;

namespace Infrastructure;

public class Gateway
{
    public int Id { get; set; }
    public Payment Payment { get; set; }
}
