/*
 * Standard COM result codes as uint, plus IgnoreAndFixLater with every bit set, which counts as a
 * failure since its top bit is 1.
 */
namespace NEXUS_NEW.Interfacce
{
    public enum HRESULT : uint
    {
        S_OK = 0x00000000,
        E_FAIL = 0x80004005,
        E_UNEXPECTED = 0x8000FFFF,
        E_NOTIMPL = 0x80004001,
        E_INVALIDARG = 0x80070057,
        IgnoreAndFixLater = 0xFFFFFFFF,
    }
}
