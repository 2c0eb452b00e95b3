// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit), which no registry here serves.
// Each control is the matching Windows Forms control with the palette settings the Designer code sets;
// the settings are kept, the look is the plain Windows Forms one.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteMode
    {
        Global, Inherit, Custom, ProfessionalSystem, ProfessionalOffice2003, ProfessionalOffice2003Silver,
        Office2007Blue, Office2007Silver, Office2010BlueAlt, Office2013White, SparkleBlue
    }

    public enum ButtonStyle { Standalone }

    public enum LabelStyle { NormalControl }

    public enum PaletteBackStyle
    {
        ControlClient, ControlAlternate, ControlRibbon, ControlRibbonAppMenu, FormMain, GridBackgroundList,
        GridBackgroundLowProfile, HeaderDockActive, HeaderForm, PanelClient, PanelAlternate
    }

    public enum GridStyle { List, Custom }

    public enum DataGridViewStyle { List, Custom, Mixed }

    public class KryptonForm : Form
    {
        /// <summary>
        /// Mono's Form finalizer detaches the form from its owner and its owned forms, which runs
        /// Windows Forms layout on the finalizer thread, where GDI+ fails and aborts the program. A
        /// closed window and the windows it owns (closed message boxes stay among them) are
        /// therefore kept from being finalized.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            GC.SuppressFinalize(this);
            foreach (Form owned in OwnedForms)
                GC.SuppressFinalize(owned);
        }
    }

    /// <summary>Images of the checked states of a button.</summary>
    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>Text and image of a button or radio button: they are the owner control's text and image.</summary>
    public class ButtonValues
    {
        private readonly ButtonBase owner;

        public ButtonValues(ButtonBase owner)
        {
            this.owner = owner;
            ImageStates = new ButtonImageStates();
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public string ExtraText { get; set; }

        public Image Image
        {
            get { return owner.Image; }
            set { owner.Image = value; }
        }

        public ButtonImageStates ImageStates { get; private set; }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonValues Values { get; private set; }

        public ButtonStyle ButtonStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    public class KryptonRadioButton : RadioButton
    {
        public KryptonRadioButton()
        {
            Values = new ButtonValues(this);
            AutoSize = true;
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonValues Values { get; private set; }

        public LabelStyle LabelStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>Common state of a panel: its first colour is the panel's background.</summary>
    public class PanelStateCommon
    {
        private readonly Control owner;

        public PanelStateCommon(Control owner)
        {
            this.owner = owner;
        }

        public Color Color1
        {
            get { return owner.BackColor; }
            set { owner.BackColor = value; }
        }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel()
        {
            StateCommon = new PanelStateCommon(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PanelStateCommon StateCommon { get; private set; }

        public PaletteBackStyle PanelBackStyle { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class DataGridViewStyles
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public GridStyle StyleRow { get; set; }
    }

    public class GridStateCommon
    {
        public PaletteBackStyle BackStyle { get; set; }
    }

    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            GridStyles = new DataGridViewStyles();
            StateCommon = new GridStateCommon();
            BackgroundColor = SystemColors.Window;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DataGridViewStyles GridStyles { get; private set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridStateCommon StateCommon { get; private set; }

        public PaletteMode PaletteMode { get; set; }
    }
}
