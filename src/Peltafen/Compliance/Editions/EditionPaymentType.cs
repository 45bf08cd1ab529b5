/*
 * Payment kinds with explicit values: NewRegistration is 0 and BuyNow is 1.
 */
namespace Peltafen.Compliance.Editions
{
    public enum EditionPaymentType
    {
        NewRegistration = 0,
        BuyNow = 1
    }
}
