/*
 * Small dialog that plays and stops a WAV file at a fixed path, temp.wav in the startup folder,
 * and labels it with the given infrared file's name. The player is created with the form and
 * stopped and disposed when the form closes, so each dialog instance owns its own player.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace VelleRia
{
    /// <summary>
    /// Plays the voice note of an infrared file. IRControl1 writes the note to temp.wav in the
    /// startup folder before it opens this dialog.
    /// </summary>
    public class PlaySoundForm : Form
    {
        /// <summary>
        /// The path is fixed when the field is initialised, so the file name shown in the label
        /// plays no part in choosing the sound.
        /// </summary>
        private readonly SoundPlayer player = new SoundPlayer(Path.Combine(Application.StartupPath, "temp.wav"));
        private Label label_FileName;
        private Button button_Play;
        private Button button_Stop;
        private LANGTYPE lang;

        public PlaySoundForm(string irFileName)
        {
            label_FileName = new Label { Text = Path.GetFileName(irFileName), Location = new Point(12, 12), Size = new Size(260, 20) };
            button_Play = new Button { Name = "button_Play", Text = "▶", Location = new Point(12, 40), Size = new Size(80, 28) };
            button_Stop = new Button { Name = "button_Stop", Text = "■", Location = new Point(100, 40), Size = new Size(80, 28) };
            // Play loads the file if needed and plays it without blocking the UI thread.
            button_Play.Click += (s, e) => player.Play();
            button_Stop.Click += (s, e) => player.Stop();
            Controls.AddRange(new Control[] { label_FileName, button_Play, button_Stop });
            ClientSize = new Size(284, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // setLang repeats this same lookup whenever it is assigned.
            Text = LangSub.thisLangString("curvetoolControl_play_sound");
        }

        /// <summary>
        /// The language of the dialog's texts.
        /// </summary>
        public LANGTYPE setLang
        {
            get { return lang; }
            set
            {
                lang = value;
                Text = LangSub.thisLangString("curvetoolControl_play_sound");
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stopping before Dispose ends any sound still playing when the dialog closes.
            player.Stop();
            player.Dispose();
            base.OnFormClosed(e);
        }
    }
}
