namespace Peltafen.Compliance
{
    public class ComplianceConsts
    {
        public const int MaxFlagGrouderLength = 64;

        public const int MaxFlagKeyLength = 128;

        public const int MaxFlagValueLength = 1024;
    }
}
