/*
 * Holds HRESULT error codes as signed 32-bit integers for comparison with failure codes.
 */
namespace DalsaBex.Meridian.Analysis.Win32
{
    public static class HResult
    {
        public static readonly int E_INVALIDARG = -2147024809;
        public static readonly int RPC_E_CALL_REJECTED = -2147418111;
        public static readonly int RPC_E_SERVERCALL_RETRYLATER = -2147417846;
    }
}
