/*
 * Holds a constant isMatch flag and three prefix strings, one each for Inv, FP and FPCortex, the
 * same suffixes the CropPercent classes use.
 */
namespace GartaTo
{
    public class MatchName
    {
        public const bool isMatch = true;
        public const string prefixInv = "75100|RI|";
        public const string prefixFP = "http://svc.efaktur.pajak.go.id/validasi/faktur/";
        public const string prefixFPCortex = "ZALROTRO INDONESIA#0315883843034000#";
    }
}
