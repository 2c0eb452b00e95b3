/*
 * Names four message kinds, numbered 0 to 3 by default, and data-type codes; F_FLAG is 0, the
 * default of any DataType.
 */
namespace NEXUS_NEW.BoshCamera
{
    public enum Action
    {
        Request,
        Reply,
        Message,
        Error,
    }

    public enum DataType
    {
        F_FLAG = 0,
        T_OCTET = 0x01,
        T_WORD = 0x02,
        T_INT = 0x04,
        T_DWORD = 0x08,
        P_OCTET = 0x0C,
        P_STRING = 0x10,
        P_UNICODE = 0x14,
    }
}
