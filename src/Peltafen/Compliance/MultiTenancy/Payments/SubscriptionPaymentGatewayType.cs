/*
 * Gateways are numbered from 1, so the default value 0 names no gateway.
 */
namespace Peltafen.Compliance.MultiTenancy.Payments
{
    public enum SubscriptionPaymentGatewayType
    {
        Paypal = 1,
        Stripe = 2
    }
}
