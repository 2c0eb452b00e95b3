// Stand-in for LibVLCSharp.WinForms.VideoView (the WinForms package of LibVLCSharp is not served here):
// a control whose MediaPlayer setter hands the control's window to the LibVLCSharp core player.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LibVLCSharp.Shared;

namespace LibVLCSharp.WinForms
{
    public class VideoView : Control, ISupportInitialize
    {
        private MediaPlayer mediaPlayer;

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MediaPlayer MediaPlayer
        {
            get { return mediaPlayer; }
            set
            {
                mediaPlayer = value;
                if (mediaPlayer != null)
                    Aggancia();
            }
        }

        private void Aggancia()
        {
            if (!IsHandleCreated)
                return;
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                mediaPlayer.XWindow = (uint)Handle;
            else
                mediaPlayer.Hwnd = Handle;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (mediaPlayer != null)
                Aggancia();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
