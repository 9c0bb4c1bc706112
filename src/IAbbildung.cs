/*
 * The records' interface, adding nothing to the members of IAbbildungBasis.
 */
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public interface IAbbildung : IAbbildungBasis
    {
    }
}
