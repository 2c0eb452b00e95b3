/*
 * Names numeric command codes as int values; the entries are listed out of numeric order.
 */
namespace NEXUS_NEW.BoshCamera
{
    public enum CommandoRCPP
    {
        CONF_ALARM_OVERVIEW = 0xC38,
        CONF_IP_STR = 0x7c,
        CONF_SUBNET_STR = 0x7d,
        CONF_GATEWAY_IP_STR = 0x7f,
        CONF_DHCP_OFF = 0xae,
        CONF_VIRTUAL_ALARM_PARAMETER = 0xBA6,
        CONF_VIRTUAL_ALARM_STATE = 0xA8B,
    }
}
