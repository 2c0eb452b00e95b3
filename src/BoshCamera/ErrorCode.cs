namespace NEXUS_NEW.BoshCamera
{
    /// <summary>
    /// Error codes from several camera subsystems share one enum. SPAN and HD_PMM codes are written
    /// in hex, ISCSI codes in decimal. Numbers are not unique across groups, so a received code has
    /// to be read together with the group that produced it.
    /// </summary>
    public enum ErrorCode
    {
        SPAN_ERROR_INV_SPN_IDX = 0x02,
        SPAN_ERROR_INV_HDR_TYPE = 0x03,
        SPAN_ERROR_INV_ADDR_LIST = 0x04,
        SPAN_ERROR_NOT_MNTD = 0x05,
        SPAN_ERROR_INV_FS = 0x06,
        SPAN_ERROR_INV_LUN_NFO = 0x07,
        SPAN_ERROR_BAD_HDR_CKSM = 0x08,
        SPAN_ERROR_INV_IDX = 0x09,
        SPAN_ERROR_RD_ONLY = 0x0A,
        SPAN_ERROR_NO_REC_DAT = 0x0B,
        SPAN_ERROR_INV_PART_NFO = 0x0C,
        SPAN_ERROR_CONV_REC = 0x0D,
        SPAN_ERROR_SPAN_REQUEST_FAILED = 0x0E,
        SPAN_ERROR_SPAN_REQUEST_RETENTION_TIME = 0x0F,
        SPAN_ERROR_REMOUNT_REFUSED = 0x10,
        SPAN_ERROR_OLD_LUN_NFO = 0x20,
        /// <summary>
        /// HD_PMM codes step by 0x10 with 2 in the low nibble, from 0x12 (18) to 0xF2 (242).
        /// </summary>
        HD_PMM_ERROR_TIMEOUT = 0x12,
        HD_PMM_ERROR_CREATE_FAILED = 0x22,
        HD_PMM_ERROR_ACCESS_DENIED = 0x32,
        HD_PMM_ERROR_DEVICE_PRESENT_TIMEOUT = 0x42,
        HD_PMM_ERROR_LUN_LOCK = 0x52,
        HD_PMM_ERROR_INVALID_ACCESS = 0x62,
        HD_PMM_ERROR_LUN_MGMT_FILE_NOT_FOUND = 0x72,
        HD_PMM_ERROR_LUN_WRITE_PROTECTED = 0x82,
        HD_PMM_ERROR_COMMON = 0xF2,
        /// <summary>
        /// iSCSI codes are decimal. ISCSI_ERR_CMD_NOT_SUPP (66) has the same number as
        /// HD_PMM_ERROR_DEVICE_PRESENT_TIMEOUT (0x42).
        /// </summary>
        ISCSI_ERR_CONNECT = 49,                   ///< target machine is not reachable
        ISCSI_ERR_INV_LUN = 51,                   ///< target lun not supported
        ISCSI_ERR_LOGIN = 52,                     ///< iscsi login failed
        ISCSI_ERR_INV_TARG_IDX = 53,              ///< target index not supported
        ISCSI_ERR_PWD = 54,                       ///< target password wrong or not supported
        ISCSI_ERR_PROTO = 55,                     ///< protocol error
        ISCSI_ERR_TARG_NOT_REACH = 56,            ///< device cannot be reached - maybe IP address is wrong or device is offline
        ISCSI_ERR_NO_MEMORY = 58,                 ///< memory allocation error
        ISCSI_ERR_SESS_CREATE = 59,               ///< session cannot be created
        ISCSI_ERR_INV_PARAMS = 60,                ///< invalid parameters
        ISCSI_ERR_SESS_NOT_FOUND = 61,            ///< session was not established
        ISCSI_ERR_DISCONN = 62,                   ///< connection was closed - wrong target id was used
        ISCSI_ERR_TIMEOUT = 63,                   ///< timeout - device was removed from the network or is offline
        ISCSI_ERR_TARGET_NOT_SUPP = 64,           ///< device not supported
        ISCSI_ERR_TARGET_SESSION_LIMIT = 65,      ///< maximum session limit for target device reached
        ISCSI_ERR_CMD_NOT_SUPP = 66,              ///< command not supported
        ISCSI_ERR_TARGET_NOT_FOUND = 67,          ///< target device not found
        ISCSI_ERR_SOCK = 95,                      ///< socket error occured
        ISCSI_ERR_TARG_PM = 111,                  ///< target is in power management mode
        ISCSI_SOCK_CLOSED = 127,                  ///< socket closed
        ISCSI_ERR_TCP_CONN_RESET = 143,           ///< TCP connection reseted by the iSCSI target
        ISCSI_ERR_INTR_NOT_SUPP = 159,            ///< iSCSI target doesn´t support interrogate command - we should use another target
        ISCSI_ERR_IP_ZERO = 160,                  ///< IP address of a target or a host was zero
        ISCSI_ERR_OUT_OF_RESOURCES = 161,           ///< Error out of memory

        /// <summary>
        /// ForensicSearch codes 2 to 6 equal SPAN_ERROR_INV_SPN_IDX through SPAN_ERROR_INV_FS.
        /// Enum.ToString on such a value may return either name.
        /// </summary>
        ForensicSearchErrorScriptTooLong = 1,
        ForensicSearchErrorInternal = 2,
        ForensicSearchErrorNoRuleSelected = 3,
        ForensicSearchErrorREConfiguration = 4,
        ForensicSearchErrorSyntax = 5,
        ForensicSearchErrorMemory = 6,
    }
}
