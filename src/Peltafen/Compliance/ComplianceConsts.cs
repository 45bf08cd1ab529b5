/*
 * Length limits for a flag's group, key and value: 64, 128 and 1024.
 */
namespace Peltafen.Compliance
{
    public class ComplianceConsts
    {
        public const int MaxFlagGroupLength = 64;

        public const int MaxFlagKeyLength = 128;

        public const int MaxFlagValueLength = 1024;
    }
}
