using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;

namespace NEXUS_NEW.Interfacce
{
    public partial class FormInterfacciaDomoticaElettrodomestici : KryptonForm, IMqttManager
    {
        public bool MqttEnabled { get; set; }
        public int IdImpianto { get; set; }
        public Impianto impianto { get; set; }
        public Dispositivo dispositivo { get; set; }
        public Client mqtt { get; set; }
        public MqttSettings settings { get; set; }
        public MqttSettings Settings
        {
            get
            {
                return settings;
            }
        }

        public FormInterfacciaDomoticaElettrodomestici()
        {
            InitializeComponent();
        }

        public void StartByMqtt()
        {
        }

        public void StopByMqtt()
        {
        }

        public void Process(string json)
        {
        }
    }
}
