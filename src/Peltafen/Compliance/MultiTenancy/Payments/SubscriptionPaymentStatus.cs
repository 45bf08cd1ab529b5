/*
 * Statuses start at 1, so a zero default matches neither NotPaid nor Completed.
 */
namespace Peltafen.Compliance.MultiTenancy.Payments
{
    public enum SubscriptionPaymentStatus
    {
        NotPaid = 1,
        Completed = 2
    }
}
