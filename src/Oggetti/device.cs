/*
 * XML data model for a single device description. XmlSerializer maps the root element, named after
 * the root class and in the device-1-0 namespace given in the attributes, onto root, and maps its
 * device child onto rootDevice. Every property is a plain getter and setter over a private field.
 * No value is checked or converted beyond what XmlSerializer itself does when it parses element
 * text into string, byte, ushort or object. When these objects are filled through
 * Serializer.Deserialize, any parse failure yields null for the whole document rather than a
 * partly filled root.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace NEXUS_NEW.Oggetti
{
    /// <summary>
    /// Root element: with no ElementName the element is named root after the class, and both the
    /// name and the namespace must match exactly or deserialization fails. IsNullable false means
    /// no xsi:nil form is written for a null root.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "OEMExt50:device-1-0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "OEMExt50:device-1-0", IsNullable = false)]
    public class root
    {

        /// <summary>
        /// Stays null when the document has no device child, so callers must check device before
        /// reading its fields.
        /// </summary>
        private rootDevice deviceField;

        public rootDevice device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }
    }

    /// <summary>
    /// Anonymous type: it is declared inline under the device element rather than as a named schema
    /// type. Element names come from the property names below, case included, so App, RCPPort and
    /// Flags must appear with those capitals.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "OEMExt50:device-1-0")]
    public class rootDevice
    {

        private string deviceTypeField;

        /// <summary>
        /// Byte fields such as this accept only whole numbers 0 to 255 in the element text. For
        /// example, 300, -1 or an empty element make XmlSerializer throw, which
        /// Serializer.Deserialize turns into a null result.
        /// </summary>
        private byte appField;

        private string friendlyNameField;

        /// <summary>
        /// Typed object, so the element is not read as a string; callers must check the runtime
        /// type of whatever XmlSerializer produced before using it.
        /// </summary>
        private object unitNameField;

        private string deviceGUIDField;

        private string serialNumberField;

        private string physAddressField;

        private string sessionKeyField;

        /// <summary>
        /// IP addresses are kept as text and never parsed here; an empty element gives an empty
        /// string, and a missing one leaves null.
        /// </summary>
        private string unitIPAddressField;

        private string unitSubnetMaskField;

        private string unitGatewayIpField;

        private string unitIPv6AddressField;

        private string autoIPAddressField;

        private byte activeConnectionsField;

        /// <summary>
        /// Port fields are ushort, so element text must be a whole number 0 to 65535; 8080 fits,
        /// while 70000 or a negative value fails the whole deserialization.
        /// </summary>
        private ushort rCPPortField;

        private ushort hTTPPortField;

        private ushort hTTPSPortField;

        /// <summary>
        /// Numeric, not boolean: element text like 1 is read, but true or false fails to parse as a
        /// byte.
        /// </summary>
        private byte dhcpField;

        private byte dhcpStateField;

        private ushort cameraFrontendIDField;

        /// <summary>
        /// Kept as the raw byte; no bit meanings are decoded in this class.
        /// </summary>
        private byte flagsField;

        private byte linesField;

        private byte bcJpegField;

        private string unitStatelessIPv6AddressField;

        /// <summary>
        /// Like unitName, this is typed object rather than a string.
        /// </summary>
        private object scanIDField;

        private byte privacyModeField;

        private byte clusterIDField;

        /// <summary>
        /// These stay as single unsplit strings; no splitting happens here.
        /// </summary>
        private string deviceCapabilitiesField;

        private string deviceTypeIDsField;

        public string deviceType
        {
            get
            {
                return this.deviceTypeField;
            }
            set
            {
                this.deviceTypeField = value;
            }
        }

        /// <summary>
        /// The element name is App with a capital A; an element spelled app is not matched and this
        /// value stays 0.
        /// </summary>
        public byte App
        {
            get
            {
                return this.appField;
            }
            set
            {
                this.appField = value;
            }
        }

        public string friendlyName
        {
            get
            {
                return this.friendlyNameField;
            }
            set
            {
                this.friendlyNameField = value;
            }
        }

        public object unitName
        {
            get
            {
                return this.unitNameField;
            }
            set
            {
                this.unitNameField = value;
            }
        }

        public string deviceGUID
        {
            get
            {
                return this.deviceGUIDField;
            }
            set
            {
                this.deviceGUIDField = value;
            }
        }

        public string serialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }

        public string physAddress
        {
            get
            {
                return this.physAddressField;
            }
            set
            {
                this.physAddressField = value;
            }
        }

        public string sessionKey
        {
            get
            {
                return this.sessionKeyField;
            }
            set
            {
                this.sessionKeyField = value;
            }
        }

        public string unitIPAddress
        {
            get
            {
                return this.unitIPAddressField;
            }
            set
            {
                this.unitIPAddressField = value;
            }
        }

        public string unitSubnetMask
        {
            get
            {
                return this.unitSubnetMaskField;
            }
            set
            {
                this.unitSubnetMaskField = value;
            }
        }

        public string unitGatewayIp
        {
            get
            {
                return this.unitGatewayIpField;
            }
            set
            {
                this.unitGatewayIpField = value;
            }
        }

        public string unitIPv6Address
        {
            get
            {
                return this.unitIPv6AddressField;
            }
            set
            {
                this.unitIPv6AddressField = value;
            }
        }

        public string autoIPAddress
        {
            get
            {
                return this.autoIPAddressField;
            }
            set
            {
                this.autoIPAddressField = value;
            }
        }

        public byte activeConnections
        {
            get
            {
                return this.activeConnectionsField;
            }
            set
            {
                this.activeConnectionsField = value;
            }
        }

        /// <summary>
        /// Read from the RCPPort element; a missing element leaves the port 0, the ushort default.
        /// </summary>
        public ushort RCPPort
        {
            get
            {
                return this.rCPPortField;
            }
            set
            {
                this.rCPPortField = value;
            }
        }

        public ushort HTTPPort
        {
            get
            {
                return this.hTTPPortField;
            }
            set
            {
                this.hTTPPortField = value;
            }
        }

        public ushort HTTPSPort
        {
            get
            {
                return this.hTTPSPortField;
            }
            set
            {
                this.hTTPSPortField = value;
            }
        }

        public byte dhcp
        {
            get
            {
                return this.dhcpField;
            }
            set
            {
                this.dhcpField = value;
            }
        }

        public byte dhcpState
        {
            get
            {
                return this.dhcpStateField;
            }
            set
            {
                this.dhcpStateField = value;
            }
        }

        public ushort cameraFrontendID
        {
            get
            {
                return this.cameraFrontendIDField;
            }
            set
            {
                this.cameraFrontendIDField = value;
            }
        }

        public byte Flags
        {
            get
            {
                return this.flagsField;
            }
            set
            {
                this.flagsField = value;
            }
        }

        public byte Lines
        {
            get
            {
                return this.linesField;
            }
            set
            {
                this.linesField = value;
            }
        }

        public byte BcJpeg
        {
            get
            {
                return this.bcJpegField;
            }
            set
            {
                this.bcJpegField = value;
            }
        }

        public string unitStatelessIPv6Address
        {
            get
            {
                return this.unitStatelessIPv6AddressField;
            }
            set
            {
                this.unitStatelessIPv6AddressField = value;
            }
        }

        /// <summary>
        /// Assignments replace the object reference directly; no type check is made on set.
        /// </summary>
        public object scanID
        {
            get
            {
                return this.scanIDField;
            }
            set
            {
                this.scanIDField = value;
            }
        }

        public byte privacyMode
        {
            get
            {
                return this.privacyModeField;
            }
            set
            {
                this.privacyModeField = value;
            }
        }

        public byte ClusterID
        {
            get
            {
                return this.clusterIDField;
            }
            set
            {
                this.clusterIDField = value;
            }
        }

        public string deviceCapabilities
        {
            get
            {
                return this.deviceCapabilitiesField;
            }
            set
            {
                this.deviceCapabilitiesField = value;
            }
        }

        public string deviceTypeIDs
        {
            get
            {
                return this.deviceTypeIDsField;
            }
            set
            {
                this.deviceTypeIDsField = value;
            }
        }
    }


}
